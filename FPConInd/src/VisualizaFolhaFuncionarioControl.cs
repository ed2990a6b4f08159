/*
 * Shows one employee's calculations in a grid and, when a row is opened for editing, gathers that
 * employee's sheets for the calculation into a FolhasRegistro. ExibeCalculos sets the employee id
 * and data source, then reloads. Display and retrieval do nothing while the control has no parent.
 * On display, pending edits that belong to another calculation are dropped before the base view
 * and details panel update.
 */
using System.Collections.Generic;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using System.Windows.Forms;

namespace FPConInd
{
	public class VisualizaFolhaFuncionarioControl : VisualizaFolhasControlBase, IConferenciaIndividualControl
	{
		#region ------------------- Class CalculoConIndGrid -------------------------
		class CalculoConIndGrid : CalculoGrid
		{
			/// <summary>
			/// Searches sheets for this calculation and employee, including cost-center sheets
			/// without filtering by them. A collection whose first sheet has cost center 0 becomes
			/// the main sheet, and a later such collection overwrites an earlier one. Any other
			/// non-empty collection adds its sheets to the cost-center list.
			/// </summary>
			protected override object GetRegistroParaEdicao(object registro)
			{
				Calculo calculo = (Calculo)registro;
				FolhaFuncionarioFiltro ffFiltro = new FolhaFuncionarioFiltro();
				ffFiltro.FiltraPorCalculo(calculo);
				ffFiltro.AdicionaFuncionario(this.IdFuncionario);
				ffFiltro.IncluirCentroCusto = true;
				ffFiltro.FiltrarPorCentroCusto = false;
				// Used as is when no collection starts with a cost-center-0 sheet, so it carries
				// only the calculation and employee ids.
				FolhaFuncionario folha = new FolhaFuncionario();
				folha.IdCalculo = calculo.Id;
				folha.IdFuncionario = this.IdFuncionario;
				List<FolhaFuncionario> folhas = new List<FolhaFuncionario>();
				foreach (FolhaFuncionarioCollection folhasUtilizadas in this.FolhaFuncionarioBiz.Busca(ffFiltro))
				{
					if (folhasUtilizadas.Count > 0)
					{
						if (folhasUtilizadas[0].IdCentroCusto == 0)
						{
							folha = folhasUtilizadas[0];
						}
						else
						{
							folhas.AddRange(folhasUtilizadas.GetFolhas());
						}
					}
				}
				return new FolhasRegistro(folha, folhas.ToArray(), false, new List<ushort>());
			}
		}
		#endregion
		private CalculoConIndGrid calculoGrid;
		private DetalheCalculoPanel detalhesPanel;
		public VisualizaFolhaFuncionarioControl()
		{
			this.detalhesPanel = new DetalheCalculoPanel(this.DataControlPanel);
		}

		protected override WKGrid CreateGrid()
		{
			this.calculoGrid = new CalculoConIndGrid();
			return this.calculoGrid;
		}

		/// <summary>
		/// IdFuncionario is set before DataSource and Reload because GetRegistroParaEdicao reads it
		/// when a row is opened for editing.
		/// </summary>
		public void ExibeCalculos(uint idFuncionario, Calculo[] calculos)
		{
			this.calculoGrid.IdFuncionario = idFuncionario;
			this.calculoGrid.DataSource = calculos;
			this.calculoGrid.Reload();

		}
		#region IConferenciaIndividual Members

		Button IConferenciaIndividualControl.AcceptButton
		{
			get { return this.EdicaoFolhaControl.OKButton; }
		}

		Button IConferenciaIndividualControl.CancelButton
		{
			get { return this.EdicaoFolhaControl.CancelarButton; }
		}

		WKGrid IConferenciaIndividualControl.Grid
		{
			get { return this.calculoGrid; }
		}


		Control IConferenciaIndividualControl.DataControl
		{
			get { return this.DataControlPanel; }
		}

		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			if (this.Parent != null)
			{
				// Needs at least one registro whose Editado is a FolhasRegistro. Example: with
				// pending edits for calculation 3, showing calculation 4 clears both pending sets,
				// while showing calculation 3 again keeps them.
				if (this.EdicaoFolhaControl.FolhasAlteradas != null && this.EdicaoFolhaControl.FolhasAlteradas.IdCalculo != ((FolhasRegistro)e.Registros[0].Editado).Folha.IdCalculo)
				{
					this.EdicaoFolhaControl.FolhasAlteradas = null;
					this.EdicaoFolhaControl.FolhasCentroCustoAlteradas = null;
				}
				base.OnMostraRegistros(e);
				this.detalhesPanel.OnMostraRegistros(e);
			}
		}

		#endregion

		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			if (this.Parent != null)
			{
				base.OnRecuperaRegistros(e);
			}
		}

		#region IVisualizaFolhasControl Members


		public override void LimpaCampos()
		{
			this.EdicaoFolhaControl.LimpaCampos();
		}

		#endregion
	}
}
