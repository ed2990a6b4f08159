 /*
  * A filter control for a report over a range of competencies, with an option to split the reports
  * by company. CmpINSSFiltro packs the two competencies and the checkbox into a new
  * RelatorioRelacaoCmpINSSFiltro on each read. ControleValido rejects an end competency earlier
  * than the start one before falling back to the base validation.
  */
 using System.Windows.Forms;
 using ELDETEC.Radar;
 using ELDETEC.Radar.Folha.Biz;
 using ELDETEC.Radar.Folha.Data;
 using ELDETEC.Radar.Folha.Objetos;
 using ELDETEC.Radar.Objetos;
 using ELDETEC.Radar.Windows;
 using ELDETEC.Windows.Forms;
 using WK.Windows.Forms;
 using ELDETEC.Radar.Folha.Relatorio.Leiaute;
 
 namespace Folha    
 {   
     public partial class SelecaoRelacaoCmpINSSUserControl : WK.Windows.Forms.DataUserControl
 	{
 		public SelecaoRelacaoCmpINSSUserControl()
 		{			
 			InitializeComponent();			
 			// With no company open, the checkbox keeps its designer state; otherwise it is enabled
 			// only when the current company's personalization has CopiaEscritorio set.
 			if (RadarInstance.TemEmpresaAberta)
 				multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
 		}
 
 		#region Propriedades
 
		public RelatorioRelacaoCmpINSSFiltro CmpINSSFiltro
		{
			get
			{
				// Nothing is validated here, so callers should read the filter only after
				// ControleValido returns true.
				RelatorioRelacaoCmpINSSFiltro filtro = new RelatorioRelacaoCmpINSSFiltro();
				filtro.CompetenciaInicial = competenciaCalculoInicialTextBox.Competencia;
				filtro.CompetenciaFinal = competenciaCalculoFinalTextBox.Competencia;
                filtro.SepararRelatoriosPorEmpresa = multiJanelaCheckBox.Checked;
				return filtro;
			}
		}
		#endregion

		/// <summary>
		/// Verifica se controle é válido
        /// </summary>
 		internal bool ControleValido()
 		{	
 			// Equal start and end competencies pass; only an end earlier than the start is
 			// refused, and focus moves to the end box.
 			if (this.competenciaCalculoFinalTextBox.Competencia < this.competenciaCalculoInicialTextBox.Competencia)
 			{
 				MessageBox.Show("A competência final deve ser maior ou igual à competência inicial", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
 				this.competenciaCalculoFinalTextBox.Focus();				
 				return false;
 			}
 
 			// The range check comes first, so the base validation runs only for an ordered range.
 			return base.OnControleValido();
 		}
 	}
 }
