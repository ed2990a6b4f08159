/*
 * Shows and edits sheets in the conference view. The base grid, buttons and data panel are exposed
 * through the interface, and the editing control's employee box and competência are forwarded.
 * Display and retrieval run only while the control has a parent. On display, pending edits for
 * another calculation are dropped before the base view and details panel update. On retrieval,
 * registros are rebuilt from the pending edits.
 */
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using System.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

namespace FPConInd
{
	public class VisualizaFolhasConferenciaIndividualControl : VisualizaFolhasControl, IConferenciaIndividualControl
	{

		#region IConferenciaIndividual Members

		Button IConferenciaIndividualControl.AcceptButton
		{
			get { return base.AcceptButton; }
		}

		Button IConferenciaIndividualControl.CancelButton
		{
			get { return base.CancelButton; }
		}

		WKGrid IConferenciaIndividualControl.Grid
		{
			get { return base.Grid; }
		}

		Control IConferenciaIndividualControl.DataControl
		{
			get { return base.DataControlPanel; }
		}

		private DetalheCalculoPanel detalhesPanel;

		public VisualizaFolhasConferenciaIndividualControl()
		{
			detalhesPanel = new DetalheCalculoPanel(DataControlPanel);
		}

		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			if (this.Parent != null)
			{
				if (this.EdicaoFolhaControl.FolhasAlteradas != null && this.EdicaoFolhaControl.FolhasAlteradas.IdCalculo != ((FolhasRegistro)e.Registros[0].Editado).Folha.IdCalculo) {
					this.EdicaoFolhaControl.FolhasAlteradas = null;
					this.EdicaoFolhaControl.FolhasCentroCustoAlteradas = null;
				}
				base.OnMostraRegistros(e);
				this.detalhesPanel.OnMostraRegistros(e);
			}
		}

		#endregion

		#region IVisualizaFolhasControl Members


		/// <summary>
		/// Hidden from the designer and its serialization, since both properties only forward the
		/// editing control's values.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ELDETEC.Radar.Windows.FuncionarioTextBox FuncionarioTextBox
		{
			get { return base.EdicaoFolhaControl.FuncionarioTextBox; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public WK.Competencia Competencia
		{
			get { return base.EdicaoFolhaControl.Competencia; }
		}
		#endregion

		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			if (this.Parent != null)
			{
				Trace.WriteLine(this.GetType() + " recuperou o registro");
				// Whatever the caller put in is replaced by one registro per altered sheet, so
				// FolhasAlteradas must be non-null here.
				e.Registros.Clear();
				foreach (FolhaFuncionario folha in this.EdicaoFolhaControl.FolhasAlteradas)
				{
					// Each pair holds, as original, the stored sheet and cost-center sheets for
					// the employee, and, as edited, the altered sheet and cost-center sheets with
					// IdsFiliaisGravacao. For example, altered sheets for employees 10 and 12
					// yield two registros.
					FolhasRegistro folhaFuncionario = new FolhasRegistro(this.Folhas.GetFolhaFuncionario(folha.IdFuncionario), this.FolhasCentroCusto.GetFolhasFuncionario(folha.IdFuncionario), true, null);
					FolhasRegistro folhaFuncionarioAlterada = new FolhasRegistro(folha, this.EdicaoFolhaControl.FolhasCentroCustoAlteradas.GetFolhasFuncionario(folha.IdFuncionario), true, this.EdicaoFolhaControl.FolhasAlteradas.IdsFiliaisGravacao);
					e.Registros.Add(new Registro(folhaFuncionario, folhaFuncionarioAlterada));
				}
			}
		}

		public override void LimpaCampos()
		{
			this.EdicaoFolhaControl.LimpaCampos();
		}
	}
}
