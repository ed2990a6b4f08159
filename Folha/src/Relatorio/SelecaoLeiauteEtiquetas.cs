/*
 * Layout-selection form for label reports that adds a period filter control and allows dismissed
 * employees from multiple companies in the inherited employee selector. Validation fails with a
 * message when no model is selected, and otherwise defers to the base checks. Callers read the
 * chosen employee ids and a filter built from the selected period.
 */
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Relatorio;
using Folha.Relatorio.WinForms;

namespace Folha.Relatorio
{
	internal class SelecaoLeiauteEtiquetas : ELDETEC.Radar.Windows.SelecaoLeiauteForm
	{
		SelecaoPeriodoUserControl control;
		public SelecaoLeiauteEtiquetas() : base(false, true, true, true)
		{
		   control = new Folha.Relatorio.WinForms.SelecaoPeriodoUserControl();
		   
		   // Turns on the multi-company dismissed-employee menu of the inherited employee selector
		   // before the period control is added as a filter.
		   SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;

		   AdicionaControleFiltro(control);
  
		}
		protected override bool OnControleValido()
		{
			// With a null or empty selection, the method shows a message, focuses the first
			// control of the enclosing DataForm and returns false without running the base
			// validation.
			if (Selecionados == null || Selecionados.Length == 0)
			{
				MessageBox("Nenhum modelo foi selecionado", "Radar Folha", MessageBoxIcon.Information, MessageBoxButtons.OK);
				((WK.Windows.Forms.DataForm)FindForm()).SetFocusInPrimeiroControle();
				return false;
			}
			return base.OnControleValido();
		}
		
		public uint[] FuncionariosSelecionados
		{
			get{ return SelecaoFuncionariosControl.Selecionados;}
		}
		/// <summary>
		/// Every read builds a new FiltroEtiqueta whose only field, Periodo, is taken from the
		/// period control at that moment.
		/// </summary>
		public ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoEtiquetas.FiltroEtiqueta Filtro
		{
			get
			{
				ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoEtiquetas.FiltroEtiqueta filtro = new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoEtiquetas.FiltroEtiqueta();
				filtro.Periodo = control.GetPeriodo();
				
				return filtro;
			}
		}
	}
}
