using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;

namespace FPBEM
{
	[global::WK.Windows.Forms.RegistroType(typeof(global::ELDETEC.Radar.Objetos.BEM))]
	public class BEMIndividualRegistroEditor : BEMRegistroEditor
	{
		public FiltroHelper<BEM> FiltroHelper { get; set; }
		public ELDETEC.Radar.Folha.Biz.IntegracoesHelper.DadosIntegracao DadosIntegracao { get; set; }

		public override object DataSource
		{
			get
			{
				return list.GetSynchronizedList();
			}
		}

		public BEMIndividualRegistroEditor()
		{
			if (DesignMode) return;

			ELDETEC.Radar.RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				//[↓] esse evento na static causa vazamento de memória, já que nunca chama o desliga -- então, melhor fazer como todos os outros
				ELDETEC.Radar.RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;

				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				ExcluiRegistros -= OnExcluiRegistros;
				RegistrosExcluidos -= OnRegistrosExcluidos;
			}

			base.Dispose(disposing);
		}

		private void RemoveEmpregadoColetivo(BEM inicial, BEM editado)
		{
			//[>] remove o funcionário do coletivo, caso o bem tenha sido alterado de coletivo para individual
			if (BEM.DeveTratarIndividual(inicial, editado) && inicial.IdColetivo != 0)
			{
				var coletivo = BEMBiz.LeColetivo(inicial.IdColetivo);

				if (coletivo != null)
				{
					coletivo.RemoveBEM(inicial.Id);

					// When the agreement being removed was the last one in the collective group,
					// the whole group is deleted instead of saving it empty.
					if (coletivo.TemBEMs())
					{
						BEMBiz.Grava(ref coletivo);
					}
					else
					{
						BEMBiz.ExcluiColetivo(inicial.IdColetivo);
					}
				}

				editado.IdColetivo = 0;
			}
		}

		void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection novos = new RegistroCollection();

			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();

			for(int i = 0; i < editados.Length; i++)
			{
				// Editados and iniciais are paired by index, so both arrays must have the same
				// length and order.
				BEM inicial = (BEM)iniciais[i];
				BEM editado = (BEM)editados[i];

				//[>] busca o funcionário antes de salvar as alterações, pois alguns caracteres podem ser alterados ao salvar o bem e o log não pode alterar a descrição do BEM alterado
				Funcionario funcionario = FuncionarioBiz.Le(editado.IdFuncionario);

				// The null check on inicial only runs after the employee has been read for
				// editado, so a failed read is reported before anything is saved.
				if (inicial == null) throw new WK.WKConsistenciaException("Não foi possível ler os dados do " + Funcionario.DescricaoTela);
				//[>] verifica se o bem já pertencia a um coletivo, por isso precisa remover o empregado dele caso ele seja alterado de coletivo para individual
				RemoveEmpregadoColetivo(inicial, editado);

				BEMBiz.Grava(ref editado);

				// An Id of zero after Grava means nothing was saved, so the record is neither
				// logged nor passed on to RegistrosGravados.
				if (editado.Id != 0)
				{
					LogInclusao(editado, funcionario);
					novos.Add(new Registro(iniciais[i], editado));
				}
			}

			// The event's records are replaced, so later handlers only see the records that were
			// actually saved, holding their saved state.
			e.Registros.Clear();
			e.Registros.AddRange(novos);
		}

		public override bool Exclui()
		{
			BEM bem = Selecionados[0].Editado as BEM;
			var periodo = BEMBiz.LePeriodoMovimentacaoBloqueio();

			// DateTime.MinValue means no notification date, so such agreements can be deleted
			// whatever the locked period.
			if (bem.DataComunicacao != DateTime.MinValue && bem.DataComunicacao <= periodo.BloquearAte.DataFinal)
			{
				System.Windows.Forms.MessageBox.Show(String.Format("Não é permitido excluir acordos com data de comunicação menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// base.Exclui only runs after the user answers Yes, because && short-circuits.
			return System.Windows.Forms.MessageBox.Show("Tem certeza que deseja excluir este acordo?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && base.Exclui();
		}

		void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection excluidos = new RegistroCollection();

			object[] iniciais = e.Registros.GetIniciais();
			object[] editados = e.Registros.GetEditados();

			for(int i = 0; i < iniciais.Length; i++)
			{
				BEM bem = iniciais[i] as BEM;
				BEM bemToDelete = editados[i] as BEM;

				//[>] busca o funcionário antes de deletar as alterações, pois alguns caracteres podem ser alterados ao deletar o bem e o log não pode alterar a descrição do BEM deletado
				Funcionario funcionario = FuncionarioBiz.Le(bem.IdFuncionario);

				BEMBiz.Exclui(ref bemToDelete);

				// A null Editado tells OnRegistrosExcluidos to remove the row; otherwise the row
				// is replaced with the returned object.
				if (bemToDelete.Excluido)
				{
					excluidos.Add(new Registro(bem, bemToDelete));
				}
				else
				{
					excluidos.Add(new Registro(bem, null));
				}

				// The deletion is logged even when Excluido is false.
				LogExclusao(bem, funcionario);
			}

			e.Registros.Clear();
			e.Registros.AddRange(excluidos);
		}

		void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList list = this.list.GetSynchronizedList();

			foreach (Registro registro in e.Registros)
			{
				BEM bem = (BEM)registro.Inicial;
				BEM bemDeleted = (BEM)registro.Editado;

				// IndexOf finds the row by Equals on the initial object, so a row that does not
				// match is skipped quietly.
				int i = list.IndexOf(bem);

				if (i != -1)
				{
					if (bemDeleted == null)
						list.RemoveAt(i);
					else
						list[i] = bemDeleted;
				}

				FiltroHelper.ExcluiRegistro(x => x.Id, new[] { bem });
			}
		}

		void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList list = this.list.GetSynchronizedList();

			foreach (Registro registro in e.Registros)
			{
				BEM inicial = (BEM)registro.Inicial;
				BEM editado = (BEM)registro.Editado;

				// An Id of zero on the initial object marks a new agreement, so it is appended
				// rather than replaced.
				if (inicial.Id == 0)
					list.Add(registro.Editado); //[*] no caso de um bem novo, como a lista agora é ordenada, faz a inserção apenas no fim...
				else
				{
					int i = list.IndexOf(registro.Inicial);

					if (i != -1)
						list[i] = registro.Editado;
				}

				FiltroHelper.AtualizaRegistros(x => x.Id, new[] { editado });
			}
		}

		protected override void OnIniciouGravacao()
		{
			if (StatusBar != null)
				StatusBar.CorSemaforo = CorSemaforo.Yellow;
		}

		public override void MostraBEMsData(UInt32[] idsEmpregados, DateTime dataInicial, DateTime dataFinal)
		{
			var bems = list.GetSynchronizedList();

			// The list is cleared before the query, so if Busca throws the grid is left empty.
			bems.Clear();

			BEMFiltro filtro = new BEMFiltro();
			filtro.ConsiderarCancelados = true;
			filtro.IncluirFiliaisInativas = false;

			if (idsEmpregados != null && idsEmpregados.Length > 0)
			{
				filtro.AdicionaFuncionario(idsEmpregados);
			}

			filtro.DataInicialComunicacao = dataInicial;
			filtro.DataFinalComunicacao = dataFinal;

			// The result is sorted by notification date on the client side, because the grid shows
			// agreements in that order.
			BEM[] result = BEMBiz.Busca(filtro).OrderBy((x) =>
			{
				return x.DataComunicacao;
			}).ToArray();

			bems.AddRange(result);
		}
	}
}
