/*
 * Extends the grid so that, when exactly one row bound to a CalculoProvisao is selected, its
 * context menu offers a default item that opens that calculation in VisualizaProvisaoForm.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows.Forms;

namespace FPCalcProv
{
	public class CalculoGrid : WKGrid
	{
		private CalculoProvisao CalculoProvisaoSelecionado
		{
			get
			{
				Int32[] idxs = GetSelectedRows();
				// Zero or several selected rows give null.
				if (idxs.Length == 1)
					return GridControl.GetDataSourceFromRow(idxs[0]) as CalculoProvisao;
				else
					return null;
			}
		}

		protected override void OnContextMenu(ContextMenu menu)
		{
			CalculoProvisao calcProvSelecionado = CalculoProvisaoSelecionado;
			// Rows whose Competencia is MinValue get no item; it is added before the base handler
			// runs.
			if (calcProvSelecionado != null && calcProvSelecionado.Competencia != WK.Competencia.MinValue)
			{
				MenuItem itemVisualizarCalculo = new MenuItem("Visualizar Cálculo...", new EventHandler(exibirCalculoMenuItem_Click));
				itemVisualizarCalculo.DefaultItem = true;
				menu.MenuItems.Add(itemVisualizarCalculo);
				menu.MenuItems.Add(new MenuItem("-"));
			}

			base.OnContextMenu(menu);
		}

		private void exibirCalculoMenuItem_Click(Object sender, EventArgs e)
		{
			VisualizaProvisaoForm.Visualiza(RadarInstance.EmpresaAtual, FindForm(), CalculoProvisaoSelecionado, false);
		}
	}
}
