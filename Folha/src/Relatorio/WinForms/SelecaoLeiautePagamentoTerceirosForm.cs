/*
 * Layout selection dialog for the third-party payments report. It embeds a filter user control in
 * the base form, exposes that control's filter, and leaves validation to the control.
 */
using System.Windows.Forms;

using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;

namespace Folha.Relatorio.WinForms
{
	/// <summary>
	/// Summary description for SelecaoLeiautePagamentoTerceirosForm.
	/// </summary>
	internal sealed class SelecaoLeiautePagamentoTerceirosForm : SelecaoLeiauteRelatorioForm
	{
		#region Construtor

		SelecaoPagamentoTerceirosUserControl control;
		public SelecaoLeiautePagamentoTerceirosForm()
			: base()
		{
			control = new SelecaoPagamentoTerceirosUserControl();
			AdicionaControleFiltro(control);
		}
		#endregion


		public PagtoTerceiroFiltro Filtro
		{
			get
			{
				return control.Filtro;
			}
		}

		/// <summary>
		/// The dialog's validity comes entirely from the embedded control.
		/// </summary>
		protected override bool OnControleValido()
		{
			return control.ControleValido();
		}
	}
}
