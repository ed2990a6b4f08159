/*
 * Keeps an in-memory list of INSS compensation records for a record editor, fills it by competence
 * range and mirrors saves and deletions back into it. On save, each edited record is written
 * through CmpINSSBiz, and the event's collection is rebuilt as pairs of the initial and saved
 * objects. RegistrosGravados then appends new records or replaces existing ones in the list.
 * Deletion first refuses records with a consumption inside the blocked period and asks for
 * confirmation, then deletes by Id and drops the record from the list. The business objects are
 * created lazily for the current company and follow later company changes.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;

namespace FPCmpINSS
{
	[RegistroType(typeof(CmpINSS))]
	internal sealed class CmpINSSRegistroEditor : RadarRegistroEditor
	{
		private CmpINSSBiz cmpINSSBiz;
		internal CmpINSSBiz CmpINSSBiz
		{
			get
			{
				// Created on first use for the current company; OnInicializouEmpresa only
				// retargets instances that already exist.
				return this.cmpINSSBiz ?? (this.cmpINSSBiz = new CmpINSSBiz(RadarInstance.EmpresaAtual));
			}
		}

		private FilialBiz filialBiz;
		internal FilialBiz FilialBiz
		{
			get
			{
				return this.filialBiz ?? (this.filialBiz = new FilialBiz(RadarInstance.EmpresaAtual));
			}
		}

		/// <summary>
		/// Backing store exposed by DataSource; every access in this class goes through a
		/// synchronized wrapper.
		/// </summary>
		private ArrayList list = new ArrayList();

		public CmpINSSRegistroEditor()
		{
			if (!this.DesignMode)
			{
				// Not done in design mode; Dispose removes these same five handlers.
				RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
				base.GravaRegistros += this.OnGravaRegistros;
				base.RegistrosGravados += this.OnRegistrosGravados;
				base.ExcluiRegistros += this.OnExcluiRegistros;
				base.RegistrosExcluidos += this.OnRegistrosExcluidos;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= this.OnInicializouEmpresa;
				base.GravaRegistros -= this.OnGravaRegistros;
				base.RegistrosGravados -= this.OnRegistrosGravados;
				base.ExcluiRegistros -= this.OnExcluiRegistros;
				base.RegistrosExcluidos -= this.OnRegistrosExcluidos;
			}
			base.Dispose(disposing);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (this.cmpINSSBiz != null)
				this.cmpINSSBiz.Empresa = e.Empresa;
			if (this.filialBiz != null)
				this.filialBiz.Empresa = e.Empresa;
		}

		public override object DataSource
		{
			get
			{
				return ArrayList.Synchronized(this.list);
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				CmpINSS cmpINSS = (CmpINSS)editados[i];
				// Grava takes the record by ref, so cmpINSS may refer to another object
				// afterwards, and that object is what gets paired with the initial one.
				this.CmpINSSBiz.Grava(ref cmpINSS);
				// The stored value is recalculated only when the record has no consumption control
				// entries.
				if (cmpINSS.ControleConsumos.Count == 0)
					this.CmpINSSBiz.RecalculaValorAtualizado(cmpINSS);
				registros.Add(new Registro(iniciais[i], cmpINSS));
			}
			// The collection ends up with one Registro per edited record, with the saved object as
			// Editado.
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record in the collection is deleted, by its Id.
			this.CmpINSSBiz.Exclui(((CmpINSS)e.Registros[0].Editado).Id);
		}

		public override bool Exclui()
		{
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();
			object item = base.Selecionados[0].Editado;

			// The blocking check comes before the confirmation, so a blocked record never reaches
			// the question.
			if (this.TemCompetenciaConsumoDentroBloqueio(periodoMovimentacaoBloqueio))
			{
				MessageBox.Show(String.Format("Não é permitido excluir compensações de INSS com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			DialogResult resposta = MessageBox.Show("Tem certeza que deseja excluir esta compensação de INSS?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (resposta != DialogResult.Yes)
				return false;
			return base.Exclui();
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList lst = ArrayList.Synchronized(this.list);
			foreach (Registro registro in e.Registros)
			{
				CmpINSS inicial = (CmpINSS)registro.Inicial;
				// Records not found in the list are ignored.
				int i = lst.IndexOf(inicial);
				if (i != -1)
					lst.RemoveAt(i);
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lst = ArrayList.Synchronized(this.list);
			foreach (Registro registro in e.Registros)
			{
				CmpINSS inicial = (CmpINSS)registro.Inicial;
				// Id 0 marks a record that was not stored before, so it is appended. Otherwise the
				// initial instance is replaced in place, keeping the list order.
				if (inicial.Id == 0)
				{
					lst.Add(registro.Editado);
				}
				else
				{
					int i = lst.IndexOf(inicial);
					if (i != -1)
						lst[i] = registro.Editado;
				}
			}
		}

		public void MostraCompensacoes(Competencia cmpInicial, Competencia cmpFinal)
		{
			CmpINSS[] itens = null;
			CmpINSSFiltro filtro = new CmpINSSFiltro();			
			filtro.CompetenciaInicial = cmpInicial;
			filtro.ConsisteConsumos = true;
			filtro.CompetenciaFinal = cmpFinal;
			itens = this.CmpINSSBiz.Busca(filtro);

			// Sorting is skipped when the search returns no array.
			if (itens != null)
				Array.Sort(itens);

			ArrayList lst = ArrayList.Synchronized(this.list);
			// The list is cleared even when the search returns null or nothing, so an empty result
			// empties the editor.
			lst.Clear();
			if (itens != null)
			{
				if (itens.Length != 0)
					lst.AddRange(itens);
			}
		}

		public bool TemCompetenciaConsumoDentroBloqueio(PeriodoMovimentacaoBloqueio periodos)
		{
			CmpINSS _compensacao = base.Selecionados[0].Editado as CmpINSS;
			
			foreach (var consumo in _compensacao.Consumos)
			{
				// The test is inclusive: a consumption whose competence equals BloquearAte already
				// counts as blocked.
				if (consumo.Competencia <= new Competencia(periodos.BloquearAte))
					return true;
			}

			return false;
		}
	}
}
