/*
 * The work of a collective save and deletion is done in handlers this editor attaches to its own
 * events. OnGravaRegistros saves each employee's termination from RescisoesFuncionarios, gathers
 * occurrences and sheets into one ResultadoCalculo, undoes the terminations of employees dropped
 * from a saved collective, and then replaces the event's records with the collectives it kept.
 * OnRegistrosGravados and OnRegistrosExcluidos mirror the outcome into the shared list and the
 * filter. Exclui checks every linked termination before the base deletion. The caller has to fill
 * RescisoesFuncionarios and pass a RescisaoRegistroEditorTag before Grava.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Remoting;
using WK.Windows.Filtro;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPResc
{
	/// <summary>
	/// The editor of the collective terminations: OK (or Simular) computes and saves, through
	/// RescisaoBiz.Grava, the termination of each employee of the screen (RescisoesFuncionarios)
	/// and keeps the collective one with those that were computed; the failures come back per
	/// employee in the tag's Resultado. Excluir undoes each employee's termination.
	/// </summary>
	[RegistroType(typeof(RescisaoColetiva))]
	public class RescisaoColetivaRegistroEditor : RescisaoRegistroEditor
	{
		/// <summary>
		/// Created on first use for the company open at that time, and cleared on company change.
		/// </summary>
		private RescisaoColetivaBiz rescisaoColetivaBiz;

		/// <summary>
		/// Stays null until the screen builds the filter, so every use checks it.
		/// </summary>
		public FiltroHelper<RescisaoColetiva> FiltroHelper { get; set; }

		/// <summary>The employees' terminations on screen, which the save computes.</summary>
		public List<Rescisao> RescisoesFuncionarios { get; set; } = new List<Rescisao>();

		internal RescisaoColetivaBiz RescisaoColetivaBiz
		{
			// Lazy creation binds the business object to the current company; after
			// OnInicializouEmpresaColetiva nulls it, the next access binds to the new company.
			get { return rescisaoColetivaBiz ?? (rescisaoColetivaBiz = new RescisaoColetivaBiz(RadarInstance.EmpresaAtual)); }
		}

		public RescisaoColetivaRegistroEditor()
		{
			// In design mode no handlers are attached, and Dispose detaches the same five.
			if (!DesignMode)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresaColetiva;
				GravaRegistros += OnGravaRegistros;
				RegistrosGravados += OnRegistrosGravados;
				ExcluiRegistros += OnExcluiRegistros;
				RegistrosExcluidos += OnRegistrosExcluidos;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresaColetiva;
				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				ExcluiRegistros -= OnExcluiRegistros;
				RegistrosExcluidos -= OnRegistrosExcluidos;
			}
			base.Dispose(disposing);
		}

		private void OnInicializouEmpresaColetiva(object sender, EmpresaEventArgs e)
		{
			// Cleared before the base handler runs, so nothing there can reach the previous
			// company's data.
			rescisaoColetivaBiz = null;
			OnInicializouEmpresa(sender, e);
		}

		/// <summary>The collective terminations dismissing in the dates (those with a termination of the employees given).</summary>
		public override void MostraRescisoesData(uint[] idsEmpregados, DateTime dataInicial, DateTime dataFinal, bool ordenarPelaDemissao)
		{
			// The filter by employees keeps a collective if at least one of its terminations, read
			// by id, belongs to one of the given employees; ids whose termination cannot be read
			// count for nothing. A null or empty array lists every collective of the dates.
			ArrayList lista = CollectionHelper.GetSynchronizedList(list);
			lista.Clear();
			IEnumerable<RescisaoColetiva> coletivas = RescisaoColetivaBiz.Busca(dataInicial, dataFinal);
			if (idsEmpregados != null && idsEmpregados.Length > 0)
				coletivas = coletivas.Where(c => c.GetRescisoes().Select(id => RescisaoBiz.Le(id)).Any(r => r != null && idsEmpregados.Contains(r.IdFuncionario)));
			// Ordered by dismissal date, with the id as tie-breaker.
			lista.AddRange(coletivas.OrderBy(c => c.DataDemissao).ThenBy(c => c.Id).ToArray());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registrosMantidos = new RegistroCollection();
			// iniciais[i] and editados[i] are the two sides of the same record, which the loop
			// pairs by index.
			object[] iniciais = e.Registros.GetIniciais();
			object[] editados = e.Registros.GetEditados();
			RescisaoRegistroEditorTag tag = (RescisaoRegistroEditorTag)e.Tag;
			// One result gathers the occurrences and sheets of every employee and every record; it
			// is handed back in the tag.
			ResultadoCalculo resultado = new ResultadoCalculo { Empresa = RadarInstance.EmpresaAtual, FolhasFuncionario = new FolhaFuncionarioCollection() };

			for (int i = 0; i < editados.Length; i++)
			{
				RescisaoColetiva coletiva = (RescisaoColetiva)editados[i];
				List<uint> calculadas = new List<uint>();
				foreach (Rescisao item in RescisoesFuncionarios)
				{
					Rescisao rescisao = item;
					// An employee that can no longer be read is skipped without an occurrence.
					Funcionario funcAux = FuncionarioBiz.Le(rescisao.IdFuncionario);
					if (funcAux == null)
						continue;
					// The employee passed by reference is a clone, so the employee as read stays
					// for the log and the occurrence text.
					Funcionario funcionario = (Funcionario)funcAux.Clone();
					// The collective's motive, dates and the tag's type are written into the
					// screen's termination before it is computed.
					rescisao.CodigoMotivo = coletiva.CodigoMotivo;
					rescisao.DataDemissao = coletiva.DataDemissao;
					rescisao.DataAvisoPrevio = coletiva.InicioAvisoPrevio;
					rescisao.TipoRescisao = tag.TipoRescisao;
					// A new listener for each employee forwards the calculation's progress to the
					// tag's handler.
					RemoteEventListener listenerEventos = new RemoteEventListener();
					listenerEventos.RemoteEvent += tag.RemoteEventHandler;
					try
					{
						ResultadoCalculo calculo = RescisaoBiz.Grava(ref funcionario, ref rescisao, listenerEventos.GetLocalRemoteEventHandler(), tag.ManterValores, true);
						// A calculation that reports an error is thrown into the catch below, so
						// it becomes that employee's occurrence.
						if (calculo != null && calculo.OcorreuErro)
							throw calculo.CalculoException;
						if (calculo != null)
						{
							resultado.Ocorrencias.AddRange(calculo.Ocorrencias);
							resultado.FolhasFuncionario.AddRange(calculo.FolhasFuncionario.Cast<FolhaFuncionario>());
						}
						// The id comes back through the ref parameter once the termination is
						// saved.
						calculadas.Add(rescisao.Id);
						LogInclusao(rescisao, funcAux);
					}
					catch (Exception ex)
					{
						// An employee that could not be computed is left out of the collective termination.
						resultado.Ocorrencias.Add(new OcorrenciaException(String.Format("{0} - {1}", funcAux.Codigo, funcAux.Nome), ex.Message));
					}
				}

				// The employees taken out of a saved collective termination get theirs undone.
				foreach (uint id in ((RescisaoColetiva)iniciais[i]).GetRescisoes().Except(calculadas))
				{
					// Example: the saved collective listed terminations A, B and C, and only A was
					// computed now. B is deleted and logged if no termination on screen has its
					// id; if the screen still has B (its calculation failed), B is kept in the
					// collective.
					Rescisao retirada = RescisaoBiz.Le(id);
					if (retirada != null && !RescisoesFuncionarios.Any(r => r.Id == id))
					{
						RescisaoBiz.Exclui(ref retirada);
						LogExclusao(retirada, FuncionarioBiz.Le(retirada.IdFuncionario));
					}
					else if (retirada != null)
						calculadas.Add(id);
				}

				// With nothing computed or kept, the collective is not saved and is dropped from
				// the records, so RegistrosGravados never sees it.
				if (calculadas.Count == 0)
					continue;
				coletiva.TipoRescisao = tag.TipoRescisao;
				// The collective stores the termination ids it now groups.
				coletiva.SetRescisoes(calculadas);
				RescisaoColetivaBiz.Grava(ref coletiva);
				registrosMantidos.Add(new Registro(iniciais[i], coletiva));
			}

			tag.Resultado = resultado;
			// The event's records are replaced by the saved pairs, so the handlers after this one
			// see only the stored collectives.
			e.Registros.Clear();
			e.Registros.AddRange(registrosMantidos);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lista = CollectionHelper.GetSynchronizedList(list);
			foreach (Registro registro in e.Registros)
			{
				RescisaoColetiva inicial = (RescisaoColetiva)registro.Inicial;
				RescisaoColetiva editada = (RescisaoColetiva)registro.Editado;
				// The process start date follows each saved collective's dismissal.
				RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(editada.DataDemissao);
				// A zero id on the initial side means an inclusion, which is appended; an
				// alteration replaces the initial object at its position, and nothing is replaced
				// if it is not listed.
				if (inicial.Id == 0)
				{
					RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
					lista.Add(editada);
				}
				else
				{
					RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
					int indice = lista.IndexOf(inicial);
					if (indice != -1)
						lista[indice] = editada;
				}
				if (FiltroHelper != null)
					FiltroHelper.AtualizaRegistros(x => x.Id, editada);
			}
		}

		/// <summary>
		/// The checks of each employee's termination (the Financeiro, the locked period, a
		/// reinstatement) and, as the licence's limit, the active employees.
		/// </summary>
		public override bool Exclui()
		{
			// Only the first selected collective is checked.
			RescisaoColetiva coletiva = Selecionados[0].Editado as RescisaoColetiva;
			PeriodoMovimentacaoBloqueio periodo = RescisaoBiz.LePeriodoMovimentacaoBloqueio();
			foreach (Rescisao rescisao in coletiva.GetRescisoes().Select(id => RescisaoBiz.Le(id)).Where(r => r != null))
			{
				// The first linked termination that fails a check stops the deletion with its
				// message.
				if (FinanceiroBiz.ExisteBaixaCalculo(rescisao.IdCalculo))
				{
					MessageBox.Show("O cálculo não pode ser removido pois o mesmo já possui baixas no Financeiro", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (rescisao.DataDemissao != DateTime.MinValue && rescisao.DataDemissao <= periodo.BloquearAte.DataFinal)
				{
					MessageBox.Show(string.Format("Não é permitido excluir rescisões com data de demissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
						periodo.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
				if (rescisao.Reintegracao)
				{
					MessageBox.Show("Não é permitido excluir rescisões com reintegração.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}

			// As the individual termination's: the employees made active again may not exceed the licence.
			uint quantidadeFuncionariosAtivos = (uint)FuncionarioBiz.VerificaQuantidadeFuncionarios(false);
			uint quantidadeFuncionariosPersonalizacao = RescisaoBiz.LeInformacoesPersonalizacao().QuantidadeFuncionarios;
			// Example: with 50 active employees and a licence of 50, deletion is refused, because
			// undoing the terminations would add active employees.
			if (quantidadeFuncionariosAtivos >= quantidadeFuncionariosPersonalizacao)
			{
				MessageBox.Show(string.Format("A quantidade de {0} cadastrados excede o limite permitido.\nEntre em " +
					"contato com o fornecedor do produto para extender a quantidade de {0} em sua base de dados",
					Funcionario.DescricaoTelaPlural), "Rescisões", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}

			// The base deletion runs only after the user answers Yes.
			if (MessageBox.Show("Tem certeza que deseja excluir esta rescisão coletiva?", "Confirmação de exclusão", MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) != DialogResult.Yes)
				return false;
			return base.Exclui();
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			// Each linked termination is deleted and logged before the collective itself; ids that
			// can no longer be read are skipped.
			foreach (Registro registro in e.Registros)
			{
				RescisaoColetiva coletiva = (RescisaoColetiva)registro.Inicial;
				foreach (uint id in coletiva.GetRescisoes())
				{
					Rescisao rescisao = RescisaoBiz.Le(id);
					if (rescisao == null)
						continue;
					// The employee is read before the deletion so the log can name him.
					Funcionario funcionario = FuncionarioBiz.Le(rescisao.IdFuncionario);
					RescisaoBiz.Exclui(ref rescisao);
					LogExclusao(rescisao, funcionario);
				}
				RescisaoColetivaBiz.Exclui(coletiva);
			}
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			// The deleted collective leaves both the shared list and the filter's data.
			ArrayList lista = CollectionHelper.GetSynchronizedList(list);
			foreach (Registro registro in e.Registros)
			{
				RescisaoColetiva inicial = (RescisaoColetiva)registro.Inicial;
				RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
				lista.Remove(inicial);
				if (FiltroHelper != null)
					FiltroHelper.ExcluiRegistro(x => x.Id, inicial);
			}
		}
	}
}
