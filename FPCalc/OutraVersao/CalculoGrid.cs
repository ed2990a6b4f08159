/*
 * Shows payroll calculations (Calculo) in a grid and opens the result viewer for one of them. As
 * each cell's style loads, the handler formats date ranges and enum descriptions and colours the
 * row by its partial or simulated status. Double-click, Ctrl+H and the Visualizar menu item all
 * pass a single grid row to MostraCalculo. Visualizar Todas is offered only when the current
 * company's personalization has CopiaEscritorio set, and it runs the same path across the office's
 * companies. Row n maps to list index n-1. After the viewer closes, the calculation is reloaded
 * and written back into the list and into the editor's first selection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using ELDETEC;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows.Processos;

namespace FPCalc
{
	public class CalculoGrid : WKGrid
	{
		/// <summary>
		/// These column references are kept so OnLoadCellStyle can tell columns apart by reference.
		/// The two period columns have no bound property, so their text comes only from that
		/// handler.
		/// </summary>
		private WKGridColumn competenciaGridColumn;
		private WKGridColumn tipoFolhaGridColumn;
		private WKGridColumn periodoPontoGridColumn;
		private WKGridColumn periodoFolhaGridColumn;
		private WKGridColumn pagamentoGridColumn;
		private WKGridColumn situacaoGridColumn;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn referenciaGridColumn;
		private WKGridColumn simuladoGridColumn;

		public CalculoGrid()
		{
			this.competenciaGridColumn = new WKGridColumn("Competência", 100, GridHorizontalAlignment.Center, "CompetenciaCalculo");
			this.tipoFolhaGridColumn = new WKGridColumn("Tipo Folha", 180, "TipoFolha");
			this.periodoPontoGridColumn = new WKGridColumn("Período Ponto", 150);
			this.periodoFolhaGridColumn = new WKGridColumn("Período Folha", 150);
			this.pagamentoGridColumn = new WKGridColumn("Pagamento", 100, GridHorizontalAlignment.Center, "Pagamento");
			this.situacaoGridColumn = new WKGridColumn("Situação", 100, "TipoSituacaoCalculo");
			this.codigoGridColumn = new WKGridColumn("Código", 80, GridHorizontalAlignment.Center, "Codigo");
			this.referenciaGridColumn = new WKGridColumn("Referência", 100, GridHorizontalAlignment.Center, "Competencia");
			this.simuladoGridColumn = new WKGridColumn("Simulado", 100, GridHorizontalAlignment.Center, "Simulado");

			// The display order differs from the declaration order: Período Folha is added before
			// Período Ponto.
			this.Columns.AddRange(new WKGridColumn[]
			{
				this.competenciaGridColumn,
				this.tipoFolhaGridColumn,
				this.periodoFolhaGridColumn,
				this.periodoPontoGridColumn,
				this.pagamentoGridColumn,
				this.situacaoGridColumn,
				this.codigoGridColumn,
				this.referenciaGridColumn,
				this.simuladoGridColumn
			});

			this.LoadCellStyle += new LoadCellStyleEventHandler(this.OnLoadCellStyle);
			((GridControlBase)this.GridControl).CellDoubleClick += new GridCellClickEventHandler(this.OnCellDoubleClick);
			((Control)this.GridControl).KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
			this.GridControl.ForcarLoadCellStyle = true;
		}

		/// <summary>
		/// Hidden from the property grid and from designer serialization, and it only hands back
		/// the base collection.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public WKGridColumnCollection Columns
		{
			get
			{
				return base.Columns;
			}
		}

		/// <summary>
		/// Cells whose data source is not a Calculo are left alone. A date column gets text only
		/// when its dates are not zeroed. For example, InicioPonto 01/03 and FinalPonto 31/03
		/// become "01/03 a 31/03" in the helper's format, while a zeroed end keeps the default
		/// text.
		/// </summary>
		private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Calculo calculo = e.DataSource as Calculo;
			if (calculo != null)
			{
				if (e.Column == this.periodoPontoGridColumn)
				{
					if (!DateTimeHelper.EhDataZerada(calculo.InicioPonto) && !DateTimeHelper.EhDataZerada(calculo.FinalPonto))
					{
						e.Style.Text = StringHelper.FormatDateTimeToString(calculo.InicioPonto) + " a " + StringHelper.FormatDateTimeToString(calculo.FinalPonto);
					}
				}
				else if (e.Column == this.periodoFolhaGridColumn)
				{
					if (!DateTimeHelper.EhDataZerada(calculo.InicioFolha) && !DateTimeHelper.EhDataZerada(calculo.FinalFolha))
					{
						e.Style.Text = StringHelper.FormatDateTimeToString(calculo.InicioFolha) + " a " + StringHelper.FormatDateTimeToString(calculo.FinalFolha);
					}
				}
				else if (e.Column == this.pagamentoGridColumn)
				{
					if (!DateTimeHelper.EhDataZerada(calculo.Pagamento))
					{
						e.Style.Text = StringHelper.FormatDateTimeToString(calculo.Pagamento);
					}
				}
				else if (e.Column == this.tipoFolhaGridColumn)
				{
					e.Style.Text = EnumHelper.GetDescricao(calculo.TipoFolha);
				}
				else if (e.Column == this.situacaoGridColumn)
				{
					e.Style.Text = EnumHelper.GetDescricao(calculo.TipoSituacaoCalculo);
				}

				// The colour applies to every column of the row. Simulado is checked after
				// Parcial, so a simulated partial calculation ends up blue, not red.
				if (calculo.TipoFolhaGerada == TipoFolhaGerada.Parcial)
				{
					e.Style.TextColor = Color.Red;
				}

				if (calculo.Simulado)
				{
					e.Style.TextColor = Color.Blue;
				}
			}
		}

		private void OnCellDoubleClick(object sender, GridCellClickEventArgs e)
		{
			// Row 0 and below are ignored, and row 1 maps to list index 0.
			if (e.RowIndex > 0)
			{
				MostraCalculo(e.RowIndex - 1, false);
			}
		}

		/// <summary>
		/// indexCalculo is a position in the editor's data list. When mostrarBiro is false, only
		/// the current company is shown. When it is true, the office's companies are walked
		/// backwards, so RemoveAt does not shift entries not yet visited. A company is kept only if
		/// it has a calculation with the same competencies, sheet type, complementary reason and
		/// simulated flag, and that calculation has at least one employee sheet. With no office
		/// companies, the viewer falls back to the current company.
		/// </summary>
		private void MostraCalculo(int indexCalculo, bool mostrarBiro)
		{
			IList lista = this.Editor.DataSource as IList;
			if (lista != null)
			{
				Calculo calculo = lista[indexCalculo] as Calculo;
				if (calculo != null)
				{
					// The wait cursor stays up while the viewer is open and is reset once
					// ExibeFolhas returns.
					this.FindForm().Cursor = Cursors.WaitCursor;
					if (!mostrarBiro)
					{
						VisualizaResultadoCalculo.ExibeFolhas(this.FindForm(), RadarInstance.EmpresaAtual, calculo);
					}
					else
					{
						ArrayList empresas = new ArrayList((ICollection)RadarInstance.GetEmpresasEscritorio(RadarInstance.EmpresaAtual));
						if (empresas.Count > 0)
						{
							for (int i = empresas.Count - 1; i >= 0; i--)
							{
								AbreEmpresaResult empresa = (AbreEmpresaResult)empresas[i];
								Calculo calculoEmpresa = new ELDETEC.Radar.Biz.CalculoBiz(empresa).Existe(calculo.Competencia, calculo.CompetenciaCalculo, calculo.TipoFolha, calculo.TipoMotivoComplementar, calculo.Simulado);
								if (calculoEmpresa != null)
								{
									FolhaFuncionarioCollection folhas = new FolhaFuncionarioBiz(empresa).Busca(calculoEmpresa);
									if (folhas != null && folhas.Count > 0)
									{
										continue;
									}
								}
								empresas.RemoveAt(i);
							}
							VisualizaResultadoCalculo.ExibeFolhas(this.FindForm(), (AbreEmpresaResult[])empresas.ToArray(typeof(AbreEmpresaResult)), calculo);
						}
						else
						{
							VisualizaResultadoCalculo.ExibeFolhas(this.FindForm(), RadarInstance.EmpresaAtual, calculo);
						}
					}
					this.FindForm().Cursor = Cursors.Default;

					// The calculation is re-read by Id so the grid reflects anything changed in
					// the viewer. The fresh object replaces both the list entry and the editor's
					// first selected item.
					calculo = new ELDETEC.Radar.Biz.CalculoBiz(RadarInstance.EmpresaAtual).Le(calculo.Id);
					lista[indexCalculo] = calculo;
					this.Editor.Selecionados[0].Editado = calculo;
				}
			}
		}

		/// <summary>
		/// The items are added before base.OnContextMenu runs, and Visualizar is marked as the
		/// default item.
		/// </summary>
		protected override void OnContextMenu(ContextMenu menu)
		{
			MenuItem visualizarMenuItem = new MenuItem("Visualizar...", new EventHandler(this.OnMenuVisualizarCalculo));
			visualizarMenuItem.DefaultItem = true;
			MenuItem separadorMenuItem = new MenuItem("-");
			if (RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio)
			{
				MenuItem visualizarTodasMenuItem = new MenuItem("Visualizar Todas...", new EventHandler(this.OnMenuVisualizarCalculoEmpresas));
				menu.MenuItems.AddRange(new MenuItem[] { visualizarMenuItem, visualizarTodasMenuItem, separadorMenuItem });
			}
			else
			{
				menu.MenuItems.AddRange(new MenuItem[] { visualizarMenuItem, separadorMenuItem });
			}
			base.OnContextMenu(menu);
		}

		private void OnMenuVisualizarCalculo(object sender, EventArgs e)
		{
			// This acts only when exactly one row is selected, and the row is converted to a list
			// index the same way as on double-click.
			int[] linhas = this.GridControl.GetSelectedRows();
			if (linhas.Length == 1)
			{
				MostraCalculo(linhas[0] - 1, false);
			}
		}

		private void OnMenuVisualizarCalculoEmpresas(object sender, EventArgs e)
		{
			int[] linhas = this.GridControl.GetSelectedRows();
			if (linhas.Length == 1)
			{
				MostraCalculo(linhas[0] - 1, true);
			}
		}

		private void gridControl_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+H is a keyboard path to the same single-row Visualizar action.
			if (e.KeyCode == Keys.H && e.Control)
			{
				int[] linhas = this.GridControl.GetSelectedRows();
				if (linhas.Length == 1)
				{
					MostraCalculo(linhas[0] - 1, false);
				}
			}
		}
	}
}
