/*
 * Filter dialog for the RSD rescission file. It combines the base employee selector with a
 * SelecaoRescisaoRSDUserControl into a FiltroRescisaoRSD, and checks the output path and the
 * employee selection before accepting. The filter can be stored and reloaded under a fixed key.
 * Clearing, setting and reading the filter all pass through the FiltroRescisao property.
 */
using System.IO;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Biz;
using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoRescisaoRSD;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK;

namespace Folha.Relatorios {
	internal sealed class SelecaoRescisaoRSDForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel, ISelecaoLeiauteForm {

		private const string CHAVE_RELATORIO_MEMORIZAVEL = "AQVRSD";

		#region Propriedades

		/// <summary>
		/// Each read builds a new filter from the current control values and caches it in
		/// filtroRescisao, with SomenteRescisaoNormal always true. Writing loads the controls and
		/// caches the given value.
		/// </summary>
		public FiltroRescisaoRSD FiltroRescisao {
			get {
				return this.filtroRescisao = new FiltroRescisaoRSD {
													  IdsFuncionarios		      = this.SelecaoFuncionariosControl.Selecionados,
													  SomenteRescisaoNormal		  = true,
													  TipoOrdenacaoFuncionario    = this.control.TipoOrdenacaoFuncionario,
													  DataInicial				  = this.control.DataInicial,
													  DataFinal					  = this.control.DataFinal,
													  LocalArquivoGerado	      = this.control.LocalArquivoGerado
													};
			}

			set {
				this.control.InicializaControles(value);
				this.filtroRescisao = value;
			}
		}
		private SelecaoRescisaoRSDUserControl control;
		private FiltroRescisaoRSD filtroRescisao;
		#endregion

		public SelecaoRescisaoRSDForm() : base(true,true,true,false,false,false,false) {
			control = new SelecaoRescisaoRSDUserControl();
			AdicionaControleFiltro(this.control);

			// Turns on ExibirDemitidos in the employee selector.
			this.SelecaoFuncionariosControl.ExibirDemitidos = true;
		}

		/// <summary>
		/// Checks stop at the first failure, in this order: base validation, a non-empty path, an
		/// existing folder, then the employee selection.
		/// </summary>
		protected override bool OnControleValido() {
			if (!base.OnControleValido()) {
				return false;
			}

			string caminho = this.FiltroRescisao.LocalArquivoGerado;

			if (StringHelper.IsNullOrEmpty(caminho)) {

				MessageBox("O local de geração do arquivo deve ser informado.");
				((DataForm)this.FindForm()).SetFocusIn(control.localArquivoGeradoTextBox);
				return false;

			}

			// Only the folder part is tested: "C:\saida\rsd.txt" checks "C:\saida". A bare file
			// name yields an empty string and a root such as "C:\" yields null. Directory.Exists
			// returns false for both, so they are rejected.
			caminho = Path.GetDirectoryName(caminho);

			if (!Directory.Exists(caminho)) {

				MessageBox("O caminho de arquivo \"" + caminho + "\" não existe.");
				((DataForm)this.FindForm()).SetFocusIn(control.localArquivoGeradoTextBox);
				return false;

			}

			// A disabled selector is treated as no employee matching the filter, and the dialog is
			// not accepted.
			if (this.SelecaoFuncionariosControl.Enabled) {

				uint[] idsFuncionarios = this.SelecaoFuncionariosControl.Selecionados;

				if (idsFuncionarios == null || idsFuncionarios.Length == 0) {
					MessageBox("Nenhum " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTela + " foi selecionado");
					((DataForm)this.FindForm()).SetFocusIn(this.SelecaoFuncionariosControl);
					return false;
				}
			} else {
				this.MessageBox("Não existem empregados que contemplem o filtro informado.");
				return false;
			}

			return true;
		}

		#region Implementação ISelecaoLeiauteFiltroMemorizavel

		public object LeFiltro() {
			return this.FiltroMemorizavelBiz.LeFiltro<FiltroRescisaoRSD>(CHAVE_RELATORIO_MEMORIZAVEL);
		}

		public void MemorizaFiltro() {
			// Stores a fresh filter read from the controls, not the cached field.
			this.FiltroMemorizavelBiz.GravaFiltro<FiltroRescisaoRSD>(CHAVE_RELATORIO_MEMORIZAVEL, this.FiltroRescisao);
		}

		#endregion

		#region ISelecaoLeiauteForm Members

		public new void Limpa() {
			// Goes through the setter, so the controls are also reset to an empty filter.
			this.FiltroRescisao = new FiltroRescisaoRSD();
		}

		public new void SetFocusNoPrimeiroControle() {
			control.SetFocusNoPrimeiroControle();
		}

		public void SetFiltro(object filtro) {
			// The cast throws InvalidCastException for any other filter type.
			this.FiltroRescisao = (FiltroRescisaoRSD)filtro;
		}

		#endregion
	}
}
