/*
 * Extends the layout-selection dialog with an events filter control and exposes that control's
 * choices to the caller after the dialog closes.
 */
namespace Folha.Relatorio.WinForms {
	using System.Windows.Forms;

	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Windows;

	
	
	internal sealed class SelecaoLeiauteEventosForm : SelecaoLeiauteForm {
		private FiltroRelEventosUserControl filtroRelEventosUserControl;

		internal SelecaoLeiauteEventosForm() : base(true, true, false, true){
			filtroRelEventosUserControl = new FiltroRelEventosUserControl();
			AdicionaControleFiltro(filtroRelEventosUserControl);
		}

		
		/// <summary>
		/// Falls back to false when no filter control exists.
		/// </summary>
		internal bool FiltraAtivos{
			get{
				if(filtroRelEventosUserControl == null){
					return false;
				}else{
					return filtroRelEventosUserControl.FiltraAtivos;
				}
			}
		}

		/// <summary>
		/// Falls back to TipoTabelaEventos.Padrao when no filter control exists.
		/// </summary>
		internal TipoTabelaEventos TipoTabelaEventos{
			get{
				if(filtroRelEventosUserControl == null){
					return TipoTabelaEventos.Padrao;
				}else{
					return filtroRelEventosUserControl.TipoTabelaEventosSelecionado;
				}
			}
		}
	}
}
