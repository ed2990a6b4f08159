 /*
  * A filter control that collects a start date and an end date in two date boxes. Each read of
  * Filtro builds a new FiltroCartoesPonto holding both dates as currently entered.
  */
 using System.Windows.Forms;
 using ELDETEC.Radar.Folha.Relatorio.Leiaute;
 using ELDETEC.Radar.Folha.Windows;
 using ELDETEC.Windows.Forms;
 using WK.Windows.Forms;
 
 namespace Folha 
 {
 	internal partial class SelecaoCartoesPontoUserControl : WK.Windows.Forms.DataUserControl
 	{
 		public SelecaoCartoesPontoUserControl()
 		{
 			InitializeComponent();
 		}
 
 		#region Propriedades
 
 		public DocumentoCartoesPonto.FiltroCartoesPonto Filtro
 		{
 			get
 			{
 				// The dates are copied as entered; their order is not compared here.
 				DocumentoCartoesPonto.FiltroCartoesPonto filtro = new DocumentoCartoesPonto.FiltroCartoesPonto();
 				filtro.DataInicial = dataInicialTextBox.Data;
 				filtro.DataFinal = dataFinalTextBox.Data;
 			    return filtro;
 			}
 		}	
 		#endregion
 	}	
 }
