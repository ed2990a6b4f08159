/*
 * Edits the fields of one CNAB layout as a list of records and saves the layout through CNABBiz.
 * Starting a new layout, opening a saved one, or a company change clears the shared field list and
 * refills it with the current layout's fields. On save, the layout is checked against the stored
 * layout of the same name, and the user confirms if a stored field has disappeared. After saving,
 * the returned records are merged back into the list: new fields are appended and existing ones
 * replace their original entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.CNAB;
using WK.Windows.Forms;

namespace DFCNAB {

	[RegistroType(typeof(CampoCNAB))]
	sealed internal class CNABRegistroEditor : RadarRegistroEditor {
		private LeiauteCNAB leiauteCNABEdicao;
		/// <summary>
		/// Created on first read, so it never returns null and callers can use it without checking.
		/// </summary>
		public LeiauteCNAB LeiauteCNABEdicao { get { return leiauteCNABEdicao ?? (leiauteCNABEdicao = new LeiauteCNAB()); } set { leiauteCNABEdicao = value; } }
		private CNABBiz objCNABBiz;
		/// <summary>
		/// Created on first use for the current company; OnInicializouEmpresa only changes the
		/// company once it exists.
		/// </summary>
		internal CNABBiz CNABBiz { get { return objCNABBiz ?? (objCNABBiz = new CNABBiz(RadarInstance.EmpresaAtual)); } }

		/// <summary>
		/// Handlers are attached only at run time, and Dispose detaches the same three, so
		/// RadarInstance stops holding a reference to a disposed editor.
		/// </summary>
		public CNABRegistroEditor() {
			if (!this.DesignMode) {
				RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
				this.GravaRegistros += this.OnGravaRegistros;
				this.RegistrosGravados += this.OnRegistrosGravados;
			}
		}

		/// <summary>
		/// Backs DataSource; every ArrayList.Synchronized wrapper in this class wraps this same
		/// list, so changes through a wrapper change it.
		/// </summary>
		private ArrayList list = new ArrayList();
		/// <summary>
		/// Libera os recursos do editor.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
				this.GravaRegistros -= this.OnGravaRegistros;
				this.RegistrosGravados -= this.OnRegistrosGravados;
			}
			base.Dispose(disposing);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
			// Reads the field rather than the property, so the business object is not created just
			// to receive the company.
			if (this.objCNABBiz != null) {
				this.CNABBiz.Empresa = e.Empresa;
			}
			// A company change discards whatever layout was being edited.
			this.NovoLeiaute();
		}

		public override object DataSource {
			get { return ArrayList.Synchronized(this.list); }
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e) {
			RegistroCollection editados = new RegistroCollection();
			LeiauteCNAB leiauteAtual = this.LeiauteCNABEdicao;
			leiauteAtual.TipoLeiauteCNAB = TipoLeiauteCNAB.Recebimento;
			// Yes is returned when no stored layout has this name or no stored field is missing.
			DialogResult resposta = ValidaGravacaoLeiaute(leiauteAtual);
			if (!String.IsNullOrEmpty(leiauteAtual.Nome) && resposta == DialogResult.Yes) {
				this.CNABBiz.Grava(ref leiauteAtual);
			}
			else if (resposta == DialogResult.No) {
				//Quando a resposta for No, significa que o usuário escolheu
				//outro leiaute para abrir na tela, por isso, este trecho
				//de código não foi codificado para ser chamado somete na
				//resposta 'Cancel'
				this.SalvarLeiaute();
			}
			foreach (CampoCNAB campo in this.LeiauteCNABEdicao.BuscaTodosCampos()) {
				editados.Add(new Registro(campo, campo));
			}
			// Replaces the records with one per field of the current layout, each with the same
			// object as initial and edited value.
			e.Registros.Clear();
			e.Registros.AddRange(editados);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
			ArrayList definitivaList = ArrayList.Synchronized(this.list);
			foreach (Registro item in e.Registros) {
				// Id 0 marks a field not yet in the list. Otherwise, for example, an Id 5 field
				// found at index 2 is replaced there, and one not found is dropped.
				if (((CampoCNAB)item.Inicial).Id == 0)
					definitivaList.Add(item.Editado);
				else {
					int posicao = definitivaList.IndexOf(item.Inicial);
					if (posicao != -1)
						definitivaList[posicao] = item.Editado;
				}
			}
		}

		internal void NovoLeiaute() {
			this.OnInclusao();
			this.CarregaLeiauteTela(new LeiauteCNAB());
		}

		internal void AbrirLeiaute() {
			this.OnInclusao();

			List<LeiauteCNAB> leiauteCNABList = new List<LeiauteCNAB>();
			leiauteCNABList.AddRange(this.CNABBiz.Busca());
			SelecaoArquivoForm selecaoArquivo = this.CriaTelaSelecaoLeiaute(ModoOperacaoSelecaoArquivo.Abrir, leiauteCNABList.ToArray());
			if (selecaoArquivo.ShowDialog() == DialogResult.OK) {
				//Monta leiaute selecionado
				LeiauteCNAB leiauteAtual = leiauteCNABList.Find(x => x.Nome == selecaoArquivo.ModeloSelecionado);
				this.CarregaLeiauteTela(leiauteAtual);
			}
		}

		internal void SalvarLeiaute() {
			List<LeiauteCNAB> leiauteCNABList = new List<LeiauteCNAB>();
			leiauteCNABList.AddRange(this.CNABBiz.Busca());
			SelecaoArquivoForm selecaoArquivo = this.CriaTelaSelecaoLeiaute(ModoOperacaoSelecaoArquivo.Salvar, leiauteCNABList.ToArray());
			if (selecaoArquivo.ShowDialog() == DialogResult.OK) {
				// The chosen name is set before validation, so the check compares against the
				// stored layout with that name.
				this.LeiauteCNABEdicao.Nome = selecaoArquivo.ModeloSelecionado;
				if (ValidaGravacaoLeiaute(this.LeiauteCNABEdicao) == DialogResult.Yes) {
					LeiauteCNAB leiauteAtual = this.LeiauteCNABEdicao;
					this.CNABBiz.Grava(ref leiauteAtual);
				}
			}
		}

		private DialogResult ValidaGravacaoLeiaute(LeiauteCNAB leiauteCNABEditado) {
			LeiauteCNAB leiauteCNABBase = this.CNABBiz.Le(leiauteCNABEditado.Nome);
			if (leiauteCNABBase != null) {
				CampoCNAB[] camposEditados = leiauteCNABEditado.BuscaTodosCampos();
				foreach (CampoCNAB campoCNAB in leiauteCNABBase.BuscaTodosCampos()) {
					// Contains relies on CampoCNAB equality. Only the first missing field is
					// reported, and its answer is returned at once.
					if (!camposEditados.Contains(campoCNAB)) {
						String segmento = leiauteCNABBase.GetSegmento(campoCNAB.IdSegmento).Descricao;
						String identificador = String.Format("{0} - {1} - segmento {2}", campoCNAB.Id, campoCNAB.ConteudoCampoCNAB.Descricao, segmento);
						return MessageBox.Show(String.Format("O campo \"{0}\", deixou de existir.{1}Esta ação poderá causar a perda de informações \"De/Para\" em leiautes já cadastrados em outras bases.{1}Deseja sobrescrever?", identificador, Environment.NewLine),
							"Radar Empresarial", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
					}
				}
			}
			return DialogResult.Yes;
		}

		private SelecaoArquivoForm CriaTelaSelecaoLeiaute(ModoOperacaoSelecaoArquivo modoOperacaoSelecaoArquivo, LeiauteCNAB[] leiautes) {
			List<String> leiautesNomes = new List<string>();
			foreach (var leiaute in leiautes) {
				leiautesNomes.Add(leiaute.Nome);
			}
			return new SelecaoArquivoForm("CNAB", modoOperacaoSelecaoArquivo, leiautesNomes.ToArray());
		}

		/// <summary>
		/// Clears the list before replacing the layout, so fields from the previous layout never
		/// remain.
		/// </summary>
		public void CarregaLeiauteTela(LeiauteCNAB leiaute) {
			ArrayList list = ArrayList.Synchronized(this.list);
			list.Clear();
			this.LeiauteCNABEdicao = leiaute;
			list.AddRange(this.LeiauteCNABEdicao.BuscaTodosCampos());
		}
	}
}
