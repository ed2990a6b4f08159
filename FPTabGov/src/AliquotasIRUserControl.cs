/*
 * Shows and edits a table of income-tax brackets (limit, rate, deduction) held by an AliquotasIRRF
 * object, in a grid with three value boxes. SetValores binds the table to the grid. An
 * ItensEditor, wired in the constructor to the three buttons and the grid, raises Acao events. The
 * handler turns these into calls on the table and then rebinds the grid. Selecting a row, or
 * starting an edit, copies a bracket into the boxes, and each grid cell's text is built from the
 * current array order.
 */
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.Folha.Objetos.IRRF;
using WK.Windows.Forms;

namespace FPTabGov
{
	/// <summary>
	/// Edits income-tax brackets held in Aliquotas. The grid rows map to array positions with an
	/// offset of one: row N shows element N-1.
	/// </summary>
	public class AliquotasIRUserControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private GroupBox salariosBaseIRRFBox;
		private Button alterarIRRFButton;
		private WKGrid salariosBaseIRRFGrid;
		private Label labelValorLimiteIRRF;
		private WKValorTextBox valorLimiteIRRFTextBox;
		private Label labelAliquotasIRRF;
		private WKValorTextBox aliquotaIRRFTextBox;
		private Label labelPercentualIRRF;
		private Label labelValorDeducaoIRRF;
		private WKValorTextBox valorDeducaoIRRFTextBox;
		private Button adicionarIRRFButton;
		private Button removerIRRFButton;
		private WKGridColumn valorLimiteIRRFGridColumn;
		private WKGridColumn aliquotaIRRFGridColumn;
		private WKGridColumn valorDeducaoIRRFGridColumn;
		private WK.Windows.Forms.ItensEditor edicaoAliquotaIR;

		/// <summary>
		/// Every handler reads the table through this property and calls GetAliquotas again each
		/// time instead of keeping an array, so it sees whatever the table returns after the latest
		/// change.
		/// </summary>
		private AliquotasIRRF Aliquotas { get; set; }

		public AliquotasIRUserControl()
		{
			InitializeComponent();
			// The editor is only created outside design mode. When it is skipped, edicaoAliquotaIR
			// stays null, and OnInclusao and Editavel depend on it.
			if (!DesignMode)
			{
				edicaoAliquotaIR = new WK.Windows.Forms.ItensEditor(typeof(ELDETEC.Radar.Folha.Objetos.AliquotaIR));
				edicaoAliquotaIR.AdicionarButton = adicionarIRRFButton;
				edicaoAliquotaIR.RemoverButton = removerIRRFButton;
				edicaoAliquotaIR.AlterarButton = alterarIRRFButton;
				edicaoAliquotaIR.Grid = salariosBaseIRRFGrid;
				// All add, change, remove and edit actions from the buttons and grid reach the
				// table only through this one handler.
				edicaoAliquotaIR.Acao += edicaoAliquotaIR_Acao;

				valorLimiteIRRFGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
				aliquotaIRRFGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
				valorDeducaoIRRFGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			}
		}

		/// <summary>
		/// Must be called before any other member, because Aliquotas stays null until then. The
		/// text goes after the group box caption.
		/// </summary>
		public void SetValores(AliquotasIRRF aliquotas, string text = "")
		{
			Aliquotas = aliquotas;
			salariosBaseIRRFBox.Text = string.Format("Salários Base Recolhimento {0}", text);
			// The grid is given the array itself; Reload makes it redraw, which runs LoadCellStyle
			// for every cell.
			this.salariosBaseIRRFGrid.DataSource = aliquotas.GetAliquotas();
			this.salariosBaseIRRFGrid.Reload();
		}

		public AliquotaIR[] GetAliquotas()
		{
			return this.Aliquotas.GetAliquotas();
		}

		/// <summary>
		/// Only unbinds the grid. Aliquotas is kept, so GetAliquotas still returns the last table
		/// set.
		/// </summary>
		public void LimpaCampos()
		{
			this.salariosBaseIRRFGrid.DataSource = null;
			this.salariosBaseIRRFGrid.Reload();
		}

		public void OnInclusao()
		{
			this.edicaoAliquotaIR.OnInclusao();
		}

		/// <summary>
		/// e.ItemIndex comes from the editor and is passed straight to the table's methods. Objects
		/// that are not AliquotaIR are ignored.
		/// </summary>
		private void edicaoAliquotaIR_Acao(object sender, WK.Windows.Forms.ItensEditorEventArgs e)
		{
			var itemEditado = e.ObjetoEmEdicao as ELDETEC.Radar.Folha.Objetos.AliquotaIR;
			if (itemEditado == null)
				return;

			switch (e.Acao)
			{
				// Both actions insert at ItemIndex. On a business error the message is shown and
				// the grid is left as it was.
				case WK.Windows.Forms.TipoAcaoItensEditor.Incluir:
				case WK.Windows.Forms.TipoAcaoItensEditor.Alterar:
					try
					{
						this.Aliquotas.AdicionaAliquota(e.ItemIndex, itemEditado);
						// Rebinds the grid so it shows the list after the insert, then returns the
						// editor to inclusion mode.
						this.salariosBaseIRRFGrid.DataSource = this.Aliquotas.GetAliquotas();
						this.salariosBaseIRRFGrid.Reload();
						this.edicaoAliquotaIR.OnInclusao();
					}
					catch (WK.WKBizException ex)
					{
						((BaseForm)this.FindForm()).MessageBox(ex.Message);
					}
					break;

				// Unlike the branch above, this one has no WKBizException handler around
				// RemoveAliquota.
				case WK.Windows.Forms.TipoAcaoItensEditor.Remover:
					this.Aliquotas.RemoveAliquota(e.ItemIndex);
					this.salariosBaseIRRFGrid.DataSource = this.Aliquotas.GetAliquotas();
					this.salariosBaseIRRFGrid.Reload();
					this.edicaoAliquotaIR.OnInclusao();
					break;

				// Loads the boxes from the object being edited; LimparEdicao below does the
				// reverse copy.
				case WK.Windows.Forms.TipoAcaoItensEditor.Editar:
					this.valorLimiteIRRFTextBox.Valor = itemEditado.ValorLimite;
					this.aliquotaIRRFTextBox.Valor = itemEditado.Percentual;
					this.valorDeducaoIRRFTextBox.Valor = itemEditado.ValorDeducao;
					break;

				// Writes the text box values into the edited object. The grid is not rebound here.
				case WK.Windows.Forms.TipoAcaoItensEditor.LimparEdicao:
					itemEditado.ValorLimite = valorLimiteIRRFTextBox.Valor;
					itemEditado.Percentual = aliquotaIRRFTextBox.Valor;
					itemEditado.ValorDeducao = valorDeducaoIRRFTextBox.Valor;
					break;
			}
		}

		private void salariosBaseIRRFGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
		{
			// A cleared selection leaves the boxes as they were.
			if (e.SelectedRows.Length == 0)
				return;

			// Grid rows start at 1, so subtract one to get the array index.
			var aliquotaIRRF = this.Aliquotas.GetAliquotas()[e.SelectedRows[0] - 1];

			this.valorLimiteIRRFTextBox.Valor = aliquotaIRRF.ValorLimite;
			this.aliquotaIRRFTextBox.Valor = aliquotaIRRF.Percentual;
			this.valorDeducaoIRRFTextBox.Valor = aliquotaIRRF.ValorDeducao;
		}

		/// <summary>
		/// Builds range labels from neighbouring limits. With limits 1000, 2000 and 3000 the rows
		/// read "Até 1000", "De 1000.01 até 2000" and "De 2000.01 em diante". The last row's own
		/// limit is never shown.
		/// </summary>
		private void salariosBaseIRRFGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			var aliquotaIr = e.DataSource as ELDETEC.Radar.Folha.Objetos.AliquotaIR;
			if (aliquotaIr == null)
				return;

			// The current row reads element RowIndex-1, and the range start reads element
			// RowIndex-2.
			var aliquotas = this.Aliquotas.GetAliquotas();
			// Rows run from 1 to RowCount, so the last row's index equals RowCount.
			var ultimaLinha = this.salariosBaseIRRFGrid.RowCount == e.RowIndex;

			if (e.Column == this.valorLimiteIRRFGridColumn)
			{
				// Checked before the last-row case, so a single-bracket table shows "Até", not "em
				// diante".
				if (e.RowIndex == 1)
				{
					e.Style.Text = "Até "+ (aliquotaIr.ValorLimite.FormatDecimalToString());
					return;
				}

				decimal valorLimiteInferior;
				// With three rows, row 3 is last. It reads aliquotas[1] and ignores
				// aliquotas[2].ValorLimite.
				if (ultimaLinha)
				{
					// Limits carry two decimals, so each range starts one cent above the previous
					// limit.
					valorLimiteInferior = (aliquotas[e.RowIndex - 2].ValorLimite + (decimal)0.01);
					e.Style.Text = "De "+ (valorLimiteInferior.FormatDecimalToString()) +" em diante";
					return;
				}

				// Middle rows only. With four rows, row 3 takes element 2 as its upper limit and
				// element 1 as the lower one.
				var aliquotaSuperior = aliquotas[e.RowIndex - 1];
				var aliquotaInferior = aliquotas[e.RowIndex - 2];
				var valorLimiteSuperior = aliquotaSuperior.ValorLimite;
				valorLimiteInferior = aliquotaInferior.ValorLimite + (decimal)0.01;
				e.Style.Text = "De "+ (valorLimiteInferior.FormatDecimalToString()) +" até "+ (valorLimiteSuperior.FormatDecimalToString());
			}
			else if (e.Column == this.aliquotaIRRFGridColumn)
			{
				// A zero rate is shown as exempt instead of 0.
				e.Style.Text = aliquotaIr.Percentual == 0
					             ? "Isento"
					             : aliquotaIr.Percentual.FormatDecimalToString();
			}
			else if (e.Column == this.valorDeducaoIRRFGridColumn)
			{
				// A zero deduction is left blank.
				e.Style.Text = aliquotaIr.ValorDeducao == 0
					             ? ""
					             : aliquotaIr.ValorDeducao.FormatDecimalToString();
			}
		}

		/// <summary>
		/// Inverts the editor's ReadOnly flag, so setting false locks adding, changing and
		/// removing.
		/// </summary>
		public bool Editavel
		{
			get { return !edicaoAliquotaIR.ReadOnly; }
			set { edicaoAliquotaIR.ReadOnly = !value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid columns have no MappingName, so all cell text comes from
		/// salariosBaseIRRFGrid_LoadCellStyle, wired below along with RowSelectionChanged. Sorting
		/// is off, so displayed rows keep array order, which the range labels rely on. The value
		/// boxes use two decimal places, matching the one-cent step between ranges.
		/// </summary>
		private void InitializeComponent()
		{
            this.salariosBaseIRRFBox = new System.Windows.Forms.GroupBox();
            this.adicionarIRRFButton = new System.Windows.Forms.Button();
            this.alterarIRRFButton = new System.Windows.Forms.Button();
            this.salariosBaseIRRFGrid = new WK.Windows.Forms.WKGrid();
            this.valorLimiteIRRFGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.aliquotaIRRFGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorDeducaoIRRFGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.labelValorLimiteIRRF = new System.Windows.Forms.Label();
            this.valorLimiteIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelAliquotasIRRF = new System.Windows.Forms.Label();
            this.aliquotaIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelPercentualIRRF = new System.Windows.Forms.Label();
            this.valorDeducaoIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.removerIRRFButton = new System.Windows.Forms.Button();
            this.labelValorDeducaoIRRF = new System.Windows.Forms.Label();
            this.salariosBaseIRRFBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salariosBaseIRRFGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // salariosBaseIRRFBox
            // 
            this.salariosBaseIRRFBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.salariosBaseIRRFBox.CausesValidation = false;
            this.salariosBaseIRRFBox.Controls.Add(this.adicionarIRRFButton);
            this.salariosBaseIRRFBox.Controls.Add(this.alterarIRRFButton);
            this.salariosBaseIRRFBox.Controls.Add(this.salariosBaseIRRFGrid);
            this.salariosBaseIRRFBox.Controls.Add(this.labelValorLimiteIRRF);
            this.salariosBaseIRRFBox.Controls.Add(this.valorLimiteIRRFTextBox);
            this.salariosBaseIRRFBox.Controls.Add(this.labelAliquotasIRRF);
            this.salariosBaseIRRFBox.Controls.Add(this.aliquotaIRRFTextBox);
            this.salariosBaseIRRFBox.Controls.Add(this.labelPercentualIRRF);
            this.salariosBaseIRRFBox.Controls.Add(this.valorDeducaoIRRFTextBox);
            this.salariosBaseIRRFBox.Controls.Add(this.removerIRRFButton);
            this.salariosBaseIRRFBox.Controls.Add(this.labelValorDeducaoIRRF);
            this.salariosBaseIRRFBox.Location = new System.Drawing.Point(3, 0);
            this.salariosBaseIRRFBox.Name = "salariosBaseIRRFBox";
            this.salariosBaseIRRFBox.Size = new System.Drawing.Size(776, 151);
            this.salariosBaseIRRFBox.TabIndex = 5;
            this.salariosBaseIRRFBox.TabStop = false;
            this.salariosBaseIRRFBox.Text = "Salários Base Recolhimento";
            // 
            // adicionarIRRFButton
            // 
            this.adicionarIRRFButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.adicionarIRRFButton.Location = new System.Drawing.Point(531, 121);
            this.adicionarIRRFButton.Name = "adicionarIRRFButton";
            this.adicionarIRRFButton.Size = new System.Drawing.Size(72, 23);
            this.adicionarIRRFButton.TabIndex = 8;
            this.adicionarIRRFButton.Text = "Adicionar";
            // 
            // alterarIRRFButton
            // 
            this.alterarIRRFButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.alterarIRRFButton.CausesValidation = false;
            this.alterarIRRFButton.Location = new System.Drawing.Point(610, 121);
            this.alterarIRRFButton.Name = "alterarIRRFButton";
            this.alterarIRRFButton.Size = new System.Drawing.Size(75, 23);
            this.alterarIRRFButton.TabIndex = 9;
            this.alterarIRRFButton.Text = "Alterar";
            // 
            // salariosBaseIRRFGrid
            // 
            this.salariosBaseIRRFGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.salariosBaseIRRFGrid.CanSort = false;
            this.salariosBaseIRRFGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.valorLimiteIRRFGridColumn,
            this.aliquotaIRRFGridColumn,
            this.valorDeducaoIRRFGridColumn});
            this.salariosBaseIRRFGrid.Location = new System.Drawing.Point(8, 15);
            this.salariosBaseIRRFGrid.Name = "salariosBaseIRRFGrid";
            this.salariosBaseIRRFGrid.Size = new System.Drawing.Size(760, 100);
            this.salariosBaseIRRFGrid.TabIndex = 0;
            this.salariosBaseIRRFGrid.TabStop = false;
            this.salariosBaseIRRFGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.salariosBaseIRRFGrid_RowSelectionChanged);
            this.salariosBaseIRRFGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.salariosBaseIRRFGrid_LoadCellStyle);
            // 
            // valorLimiteIRRFGridColumn
            // 
            this.valorLimiteIRRFGridColumn.DefaultWidth = 200;
            this.valorLimiteIRRFGridColumn.MappingName = null;
            this.valorLimiteIRRFGridColumn.Text = "Valor Limite";
            // 
            // aliquotaIRRFGridColumn
            // 
            this.aliquotaIRRFGridColumn.MappingName = null;
            this.aliquotaIRRFGridColumn.Text = "Alíquota (%)";
            // 
            // valorDeducaoIRRFGridColumn
            // 
            this.valorDeducaoIRRFGridColumn.DefaultWidth = 200;
            this.valorDeducaoIRRFGridColumn.MappingName = null;
            this.valorDeducaoIRRFGridColumn.Text = "Valor de Dedução";
            // 
            // labelValorLimiteIRRF
            // 
            this.labelValorLimiteIRRF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelValorLimiteIRRF.AutoSize = true;
            this.labelValorLimiteIRRF.Location = new System.Drawing.Point(9, 130);
            this.labelValorLimiteIRRF.Name = "labelValorLimiteIRRF";
            this.labelValorLimiteIRRF.Size = new System.Drawing.Size(64, 13);
            this.labelValorLimiteIRRF.TabIndex = 1;
            this.labelValorLimiteIRRF.Text = "Valor Limite:";
            // 
            // valorLimiteIRRFTextBox
            // 
            this.valorLimiteIRRFTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.valorLimiteIRRFTextBox.CasasDecimais = ((byte)(2));
            this.valorLimiteIRRFTextBox.Location = new System.Drawing.Point(93, 123);
            this.valorLimiteIRRFTextBox.MaximoInteiros = 14;
            this.valorLimiteIRRFTextBox.Name = "valorLimiteIRRFTextBox";
            this.valorLimiteIRRFTextBox.Size = new System.Drawing.Size(78, 20);
            this.valorLimiteIRRFTextBox.TabIndex = 2;
            this.valorLimiteIRRFTextBox.Text = "0,00";
            this.valorLimiteIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAliquotasIRRF
            // 
            this.labelAliquotasIRRF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAliquotasIRRF.AutoSize = true;
            this.labelAliquotasIRRF.Location = new System.Drawing.Point(198, 130);
            this.labelAliquotasIRRF.Name = "labelAliquotasIRRF";
            this.labelAliquotasIRRF.Size = new System.Drawing.Size(50, 13);
            this.labelAliquotasIRRF.TabIndex = 3;
            this.labelAliquotasIRRF.Text = "Alíquota:";
            // 
            // aliquotaIRRFTextBox
            // 
            this.aliquotaIRRFTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.aliquotaIRRFTextBox.CasasDecimais = ((byte)(2));
            this.aliquotaIRRFTextBox.Location = new System.Drawing.Point(256, 123);
            this.aliquotaIRRFTextBox.MaximoInteiros = 14;
            this.aliquotaIRRFTextBox.Name = "aliquotaIRRFTextBox";
            this.aliquotaIRRFTextBox.Size = new System.Drawing.Size(40, 20);
            this.aliquotaIRRFTextBox.TabIndex = 4;
            this.aliquotaIRRFTextBox.Text = "0,00";
            this.aliquotaIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPercentualIRRF
            // 
            this.labelPercentualIRRF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPercentualIRRF.AutoSize = true;
            this.labelPercentualIRRF.Location = new System.Drawing.Point(299, 130);
            this.labelPercentualIRRF.Name = "labelPercentualIRRF";
            this.labelPercentualIRRF.Size = new System.Drawing.Size(15, 13);
            this.labelPercentualIRRF.TabIndex = 5;
            this.labelPercentualIRRF.Text = "%";
            // 
            // valorDeducaoIRRFTextBox
            // 
            this.valorDeducaoIRRFTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.valorDeducaoIRRFTextBox.CasasDecimais = ((byte)(2));
            this.valorDeducaoIRRFTextBox.Location = new System.Drawing.Point(434, 123);
            this.valorDeducaoIRRFTextBox.MaximoInteiros = 14;
            this.valorDeducaoIRRFTextBox.Name = "valorDeducaoIRRFTextBox";
            this.valorDeducaoIRRFTextBox.Size = new System.Drawing.Size(78, 20);
            this.valorDeducaoIRRFTextBox.TabIndex = 7;
            this.valorDeducaoIRRFTextBox.Text = "0,00";
            this.valorDeducaoIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // removerIRRFButton
            // 
            this.removerIRRFButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.removerIRRFButton.CausesValidation = false;
            this.removerIRRFButton.Location = new System.Drawing.Point(692, 121);
            this.removerIRRFButton.Name = "removerIRRFButton";
            this.removerIRRFButton.Size = new System.Drawing.Size(75, 23);
            this.removerIRRFButton.TabIndex = 10;
            this.removerIRRFButton.Text = "Remover";
            // 
            // labelValorDeducaoIRRF
            // 
            this.labelValorDeducaoIRRF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelValorDeducaoIRRF.AutoSize = true;
            this.labelValorDeducaoIRRF.Location = new System.Drawing.Point(336, 130);
            this.labelValorDeducaoIRRF.Name = "labelValorDeducaoIRRF";
            this.labelValorDeducaoIRRF.Size = new System.Drawing.Size(81, 13);
            this.labelValorDeducaoIRRF.TabIndex = 6;
            this.labelValorDeducaoIRRF.Text = "Valor Dedução:";
            // 
            // AliquotasIRUserControl
            // 
            this.Controls.Add(this.salariosBaseIRRFBox);
            this.Name = "AliquotasIRUserControl";
            this.Size = new System.Drawing.Size(782, 154);
            this.salariosBaseIRRFBox.ResumeLayout(false);
            this.salariosBaseIRRFBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salariosBaseIRRFGrid)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
