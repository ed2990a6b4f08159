/*
 * Lists payroll calculation records (`Calculo`) in a grid bound to the editor's data source and
 * lets the user open each record's result sheets. The constructor builds twelve columns, and
 * `OnLoadCellStyle` fills in the columns that have no bound property. Hover handlers show tooltips
 * for multi-branch or convocation rows. Double-click, the context menu and Ctrl+H all lead to
 * `MostraCalculo`, which opens the viewer and then re-reads the record to replace it in the list.
 * Branch lookups go through a per-grid cache, and the biz objects are created lazily for the
 * company that is current at first access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using n = Syncfusion.Windows.Forms.Grid;

using WK;
using Radar = ELDETEC.Radar;
using RadarFolha = ELDETEC.Radar.Folha;
using RadarBiz = ELDETEC.Radar.Biz;
using RadarFolhaBiz = ELDETEC.Radar.Folha.Biz;
using RadarObj = ELDETEC.Radar.Objetos;
using RadarFolhaObj = ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows.Processos;
using System.Drawing;
using System.ComponentModel;
using WK.Windows.Forms;

namespace FPCalc
{
	public class CalculoGrid : WKGrid
	{
		private RadarBiz.FilialBiz filialBiz;
		internal RadarBiz.FilialBiz FilialBiz
		{
			// Created on first access for the company current at that moment. Later company
			// changes do not replace this instance.
			get { return filialBiz = filialBiz ?? new RadarBiz.FilialBiz(Radar.RadarInstance.EmpresaAtual); }
		}

        private RadarBiz.ConvocacaoBiz convocacaoBiz;
        internal RadarBiz.ConvocacaoBiz ConvocacaoBiz
        {
            get { return convocacaoBiz = convocacaoBiz ?? new RadarBiz.ConvocacaoBiz(Radar.RadarInstance.EmpresaAtual); }
        }

		private Dictionary<ushort, RadarObj.Filial> dictFiliais = new Dictionary<ushort, RadarObj.Filial>();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		private Dictionary<ushort, RadarObj.Filial> DictFiliais
		{
			get
			{
				return dictFiliais = dictFiliais ?? CollectionHelper.MontaDictionary(FilialBiz.Busca(true), x => x.Id);
			}
		}

		/// <summary>
		/// Returns the cached branch if present. Otherwise it reads the branch with `FilialBiz.Le`
		/// and caches only non-null results, so an unknown id is read again on every call.
		/// </summary>
		public RadarObj.Filial GetFilial(ushort id)
		{
			if(DictFiliais.ContainsKey(id))
				return DictFiliais[id];
			RadarObj.Filial filial = FilialBiz.Le(id);
			if(filial != null)
				DictFiliais[filial.Id] = filial;
			return filial;
		}

		#region grid columns

		private WKGridColumn competenciaGridColumn;
		private WKGridColumn tipoFolhaGridColumn;
		private WKGridColumn periodoPontoGridColumn;
		private WKGridColumn periodoFolhaGridColumn;
		private WKGridColumn pagamentoGridColumn;
		private WKGridColumn situacaoGridColumn;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn referenciaGridColumn;
		private WKGridColumn simuladoGridColumn;
		private WKGridColumn filiaisGridColumn;
		private WKGridColumn intermitenteGridColumn;
        private WKGridColumn ideDmDevGridColumn;
		#endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public new WKGridColumnCollection Columns
		{
			get { return base.Columns; }
		}

		public CalculoGrid()
		{
			// init grid columns
			competenciaGridColumn = new WKGridColumn("Competência", 100, n.GridHorizontalAlignment.Center, "CompetenciaCalculo");
			tipoFolhaGridColumn = new WKGridColumn("Tipo Folha", 180, "TipoFolha");
			periodoPontoGridColumn = new WKGridColumn("Período Ponto", 150);
			periodoFolhaGridColumn = new WKGridColumn("Período Folha", 150);
			pagamentoGridColumn = new WKGridColumn("Pagamento", 100, n.GridHorizontalAlignment.Center, "Pagamento");
			situacaoGridColumn = new WKGridColumn("Situação", 100, "TipoSituacaoCalculo");
			codigoGridColumn = new WKGridColumn("Código", 80, n.GridHorizontalAlignment.Center, "Codigo");
			referenciaGridColumn = new WKGridColumn("Referência", 100, n.GridHorizontalAlignment.Center, "Competencia");
			intermitenteGridColumn = new WKGridColumn("Intermitente", 100, n.GridHorizontalAlignment.Center, "Intermitente");
			simuladoGridColumn = new WKGridColumn("Simulado", 100, n.GridHorizontalAlignment.Center, "Simulado");
			filiaisGridColumn = new WKGridColumn("Filiais", 200);
            ideDmDevGridColumn = new WKGridColumn("IdeDmDev", 100);
			// The array order is the display order, so Período Folha appears before Período Ponto
			// even though the fields are declared the other way round.
			Columns.AddRange(new WKGridColumn[] { competenciaGridColumn, tipoFolhaGridColumn, periodoFolhaGridColumn,periodoPontoGridColumn,
				pagamentoGridColumn, situacaoGridColumn, codigoGridColumn, referenciaGridColumn, intermitenteGridColumn, simuladoGridColumn, filiaisGridColumn, ideDmDevGridColumn});

			LoadCellStyle += OnLoadCellStyle;
			GridControl.CellDoubleClick += OnCellDoubleClick;
			GridControl.CellMouseHoverEnter += gridControl_CellMouseHoverEnter;
			GridControl.MouseLeave += gridControl_MouseLeave;
			// Scrolling reuses the mouse-leave handler so an open tooltip is hidden once the rows
			// move under the pointer.
			GridControl.MouseWheel += gridControl_MouseLeave;
			GridControl.KeyDown += gridControl_KeyDown;

			filiaisToolTip = new ToolTip();
			filiaisToolTip.AutoPopDelay = 5000;
			filiaisToolTip.InitialDelay = 500;
			filiaisToolTip.ReshowDelay = 100;
			filiaisToolTip.ShowAlways = true;
			filiaisToolTip.ToolTipTitle = "Filiais selecionadas:";

            convocacoesToolTip = new ToolTip();
            convocacoesToolTip.AutoPopDelay = 5000;
            convocacoesToolTip.InitialDelay = 500;
            convocacoesToolTip.ReshowDelay = 100;
            convocacoesToolTip.ShowAlways = true;
            convocacoesToolTip.ToolTipTitle = "Convocações selecionadas:";

            GridControl.ForcarLoadCellStyle = true;
		}

		private ToolTip filiaisToolTip;
        private ToolTip convocacoesToolTip;

		private void gridControl_MouseLeave(object sender, EventArgs e)
		{
			filiaisToolTip.Hide(FindForm());
            convocacoesToolTip.Hide(FindForm());
		}

		private void gridControl_CellMouseHoverEnter(object sender, n.GridCellMouseEventArgs e)
		{
			// Row 0 is the header, so grid row N maps to list index N-1. A successful
			// `ShowToolTip` returns early. Every other path, including other columns and the
			// header, reaches the `Hide` calls at the end.
			if(e.RowIndex > 0)
			{
                if (e.ColIndex == GridControl.GetColumnIndex(filiaisGridColumn))
                {
                    IList list = Editor.DataSource as IList;
                    if (list != null)
                    {
                        RadarObj.Calculo calculo = list[e.RowIndex - 1] as RadarObj.Calculo;
                        if (calculo == null) { return; }
                        // A branch tooltip only appears for two or more branches, because a single
                        // branch is already written out in the cell itself.
                        if (calculo.Filiais.Count > 1 && WKToolTipControl.ShowToolTip(filiaisToolTip, FindForm(), FilialBiz.GetIdentificacaoFiliais(calculo.Filiais)))
                            return;
                    }
                }
                else if (e.ColIndex == GridControl.GetColumnIndex(intermitenteGridColumn))
                {
                    IList list = Editor.DataSource as IList;
                    if (list != null)
                    {
                        RadarObj.Calculo calculo = list[e.RowIndex - 1] as RadarObj.Calculo;
                        if (calculo == null) { return; }
                        // Convocations get a tooltip as soon as there is at least one, since the
                        // Intermitente cell does not list them.
                        if (calculo.Convocacoes.Count > 0 && WKToolTipControl.ShowToolTip(convocacoesToolTip, FindForm(), ConvocacaoBiz.GetIdentificacaoConvocacoes(calculo.Convocacoes)))
                            return;
                    }
                }
			}
			filiaisToolTip.Hide(FindForm());
            convocacoesToolTip.Hide(FindForm());
		}

        /// <summary>
        /// Runs per cell and sets text only for the column being drawn. Period and payment cells
        /// stay as they are when a date is zeroed, and a range needs both ends set. The colour
        /// rules run for every column, so they tint the whole row.
        /// </summary>
        private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            RadarObj.Calculo obj = e.DataSource as RadarObj.Calculo;
            if (obj != null)
            {
                if (e.Column == periodoPontoGridColumn)
                {
                    if (!WK.DateTimeHelper.EhDataZerada(obj.InicioPonto) && !WK.DateTimeHelper.EhDataZerada(obj.FinalPonto))
                    {
                        e.Style.Text = WK.StringHelper.FormatDateTimeToString(obj.InicioPonto) + " a " + WK.StringHelper.FormatDateTimeToString(obj.FinalPonto);
                    }
                }
                else if (e.Column == periodoFolhaGridColumn)
                {
                    if (!WK.DateTimeHelper.EhDataZerada(obj.InicioFolha) && !WK.DateTimeHelper.EhDataZerada(obj.FinalFolha))
                    {
                        e.Style.Text = WK.StringHelper.FormatDateTimeToString(obj.InicioFolha) + " a " + WK.StringHelper.FormatDateTimeToString(obj.FinalFolha);
                    }
                }
                else if (e.Column == pagamentoGridColumn)
                {
                    if (!WK.DateTimeHelper.EhDataZerada(obj.Pagamento))
                    {
                        e.Style.Text = WK.StringHelper.FormatDateTimeToString(obj.Pagamento);
                    }
                }
                else if (e.Column == tipoFolhaGridColumn)
                {
                    e.Style.Text = WK.EnumHelper.GetDescricao(obj.TipoFolha);
                }
                else if (e.Column == situacaoGridColumn)
                {
                    e.Style.Text = WK.EnumHelper.GetDescricao(obj.TipoSituacaoCalculo);
                }
                else if (e.Column == filiaisGridColumn)
                {
                    // Branch text by count: 0 gives "Todas", 1 gives "código - identificação"
                    // (empty if the branch cannot be read), and 3 gives "3 filiais selecionadas".
                    if (obj.Filiais.Count == 1)
                    {
                        RadarObj.Filial filial = GetFilial(obj.Filiais.First());
                        e.Style.Text = filial != null ? string.Format("{0} - {1}", filial.Codigo, filial.Identificacao) : string.Empty;
                    }
                    else if (obj.Filiais.Count > 1)
                    {
                        e.Style.Text = string.Format("{0} filiais selecionadas", obj.Filiais.Count);
                    }
                    else
                    {
                        e.Style.Text = "Todas";
                    }
                }
                else if (e.Column == ideDmDevGridColumn) {
                    e.Style.Text = obj.CodigoeSocial(Radar.RadarInstance.EmpresaAtual.CodigoCliente,-1,0);
                }

                // The simulated check runs second, so a row that is both definitive and simulated
                // ends up blue, not red.
                if (obj.TipoFolhaGerada == RadarObj.TipoFolhaGerada.Definitiva)
                {
                    e.Style.TextColor = Color.Red;
                }

                if (obj.Simulado)
                {
                    e.Style.TextColor = Color.Blue;
                }
            }
        }

		private void OnCellDoubleClick(object sender, n.GridCellClickEventArgs e)
		{
			if(e.RowIndex > 0)
			{
				MostraCalculo(e.RowIndex - 1, false);
			}
		}

		/// <summary>
		/// `indexCalculo` is a zero-based list index. With `mostrarBiro` false, or for an
		/// intermittent calculation, only the current company is shown. Otherwise the office's
		/// companies are filtered down to those that actually hold employee sheets for an
		/// equivalent calculation.
		/// </summary>
		private void MostraCalculo(int indexCalculo, bool mostrarBiro)
		{
			Form form = FindForm();
			IList items = Editor.DataSource as IList;
			if(items != null)
			{
				RadarObj.Calculo calculo = items[indexCalculo] as RadarObj.Calculo;
				if(calculo != null)
				{
					if(form != null) form.Cursor = Cursors.WaitCursor;
					if (!mostrarBiro || calculo.Intermitente) {
						VisualizaResultadoCalculo.ExibeFolhas(form, Radar.RadarInstance.EmpresaAtual, calculo);
					} else {
						List<ELDETEC.Radar.AbreEmpresaResult> empresas = Radar.RadarInstance.GetEmpresasEscritorio(Radar.RadarInstance.EmpresaAtual).ToList();
						if(empresas.Count > 0) {
							// The loop walks backwards so `RemoveAt(i)` never shifts entries that
							// have not been visited yet.
							for(int i = empresas.Count - 1; i >= 0; i--) {
								using(RadarFolhaBiz.CalculoFolhaBiz calcBiz = new ELDETEC.Radar.Folha.Biz.CalculoFolhaBiz(empresas[i])) {
									using(ELDETEC.Radar.Folha.Biz.FolhaFuncionarioBiz calcFuncFolhaBiz = new ELDETEC.Radar.Folha.Biz.FolhaFuncionarioBiz(empresas[i])) {
										bool contemCalcFunc = false;
										// A company counts when any non-intermittent calculation
										// matching competência, reference, sheet type,
										// complementary reason and simulated flag has at least one
										// employee sheet. For example, matches with 0 and 2 sheets
										// keep the company.
										foreach(var c in calcBiz.Existe(calculo.Competencia, calculo.CompetenciaCalculo, calculo.TipoFolha, calculo.TipoMotivoComplementar, calculo.Simulado, null, null)) {
											if(c.Intermitente) continue;
											ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioCollection calcFunc = calcFuncFolhaBiz.Busca(c);
											contemCalcFunc |= calcFunc ==  null ? false : calcFunc.Count > 0;
										}
										// `continue` skips the `RemoveAt` below. Leaving both
										// `using` blocks disposes the two biz objects before the
										// next company is checked.
										if(contemCalcFunc) continue;
									}
								}
								empresas.RemoveAt(i);
							}
							VisualizaResultadoCalculo.ExibeFolhas(form, empresas.ToArray(), calculo);
						} else {
							VisualizaResultadoCalculo.ExibeFolhas(form, Radar.RadarInstance.EmpresaAtual, calculo);
						}
					}
					if(form != null) form.Cursor = Cursors.Default;

					// After the viewer returns, the record is read again by Id from the current
					// company, so the row shows the stored state.
					using(RadarBiz.CalculoBiz biz = new RadarBiz.CalculoBiz(Radar.RadarInstance.EmpresaAtual))
					{
						calculo = biz.Le(calculo.Id);
					}
					items[indexCalculo] = calculo;
					// The editor's first selected entry receives the same fresh object, keeping it
					// consistent with the list item just replaced.
					Editor.Selecionados[0].Editado = calculo;
				}
			}
		}

		protected override void OnContextMenu(ContextMenu menu)
		{
			MenuItem menuItemVisualizaCalculo = new MenuItem("Visualizar...", new EventHandler(OnMenuVisualizarCalculo));
			menuItemVisualizaCalculo.DefaultItem = true;
			MenuItem menuItem2 = new MenuItem("-");

			// "Visualizar Todas..." is added only when the current company's customization has
			// `CopiaEscritorio` set. Both variants end with a separator before the base class
			// appends its own items.
			if (Radar.RadarInstance.LePersonalizacaoEmpresaAtual(Radar.RadarInstance.EmpresaAtual).CopiaEscritorio)
			{
				MenuItem menuItemVisualizaCalculoEmpresas = new MenuItem("Visualizar Todas...", new EventHandler(OnMenuVisualizarCalculoEmpresas));
				menu.MenuItems.AddRange(new MenuItem[] { menuItemVisualizaCalculo, menuItemVisualizaCalculoEmpresas, menuItem2 });
			}
			else
			{
				menu.MenuItems.AddRange(new MenuItem[] { menuItemVisualizaCalculo, menuItem2 });
			}
			base.OnContextMenu (menu);
		}

		private void OnMenuVisualizarCalculo(object sender, EventArgs e)
		{
			// The action only runs when exactly one row is selected. The header offset is removed
			// before calling `MostraCalculo`.
			int[] indexes = GridControl.GetSelectedRows();
			if(indexes.Length == 1)
			{
				MostraCalculo(indexes[0] - 1, false);
			}
		}

		private void OnMenuVisualizarCalculoEmpresas(object sender, EventArgs e)
		{
			int[] indexes = GridControl.GetSelectedRows();
			if(indexes.Length == 1)
			{
				MostraCalculo(indexes[0] - 1, true);
			}
		}

		private void gridControl_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+H is a keyboard path to the same single-selection view as the "Visualizar..."
			// menu item.
			if(e.KeyCode == Keys.H && e.Control)
			{
				int[] indexes = GridControl.GetSelectedRows();
				if(indexes.Length == 1)
				{
					MostraCalculo(indexes[0] - 1, false);
				}
			}
		}
	}
}
