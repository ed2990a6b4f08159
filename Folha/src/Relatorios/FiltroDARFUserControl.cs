/*
 * Lists the DARFs stored for the current company in a grid, highest code first, and exposes the
 * selected DARF, the barcode choice and the observation text as properties a caller reads back as
 * filter values. The grid's cell-style handler fills the type, employee, branch and cost-center
 * columns by looking up each row's ids through business objects. These objects are created lazily
 * and all use the current company. Removing a DARF asks for confirmation, adds a warning when a
 * linked financial record is already integrated, deletes it and reloads the grid. Double-clicking
 * a row opens a modal dialog with that DARF's values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;


namespace Folha.Relatorios {
    internal partial class FiltroDARFUserControl : DataUserControl {
		
		public FiltroDARFUserControl() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
            // The grid is filled during construction, so the first business object is created here
            // with whatever company is current at that moment.
            AtualizaGrid();
		}

        /// <summary>
        /// Each of these four properties builds its business object on first access and reuses it
        /// afterwards, bound to the company that was current at that first access.
        /// </summary>
        private DARFBiz DARFBiz {
            get { return darfBiz ?? (darfBiz = new DARFBiz(RadarInstance.EmpresaAtual)); }
        }

        private FilialBiz FilialBiz {
            get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
        }

        private CentroCustoBiz CentroCustoBiz {
            get { return centroCustoBiz ?? (centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual)); }
        }

        private FuncionarioBiz FuncionarioBiz {
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        private void AtualizaGrid() {
            darfs = DARFBiz.BuscaDARF();
            // The grid is bound to a new sorted list, not to darfs itself, so InicializaControles
            // searches this sorted copy when it restores a selection.
            this.wkGrid.DataSource = darfs.OrderByDescending(x => x.Codigo).ToList();
            wkGrid.Reload();
            // After a reload nothing is meant to be selected, so removal stays disabled until a
            // selection event turns it back on.
            removerButton.Enabled = false;
        }

        public DARF DARFSelecionada
        {
            get { return wkGrid.GetSelectedItem<DARF>(); }
        }

        public bool EmitirDARFCodBarras {
            get { return DARFCodBarrasCheckBox.Checked; }
        }

        public string Observacao {
            get { return observacoesTextBox.Text; }
        }

        /// <summary>
        /// Runs for every styled cell and does a fresh lookup each time, with no caching. Rows that
        /// are not DARF are ignored.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e) {
            DARF d = e.DataSource as DARF;
            if (d == null)
                return;
            if (e.Column == tipoGridColumn) {
                e.Style.Text = d.TipoDARF.GetDescricao();

            } else if (e.Column == funcionarioGridColumn) {
                // An employee id of 0 is shown as "Diversos". Otherwise the cell shows "code -
                // name", and stays blank if the lookup returns null.
                if (d.IdFuncionario != 0) {
                    FuncionarioSimplificado fun = FuncionarioBiz.LeSimplificado(d.IdFuncionario);
                    if (fun != null) {
                        e.Style.Text = string.Format("{0} - {1}", fun.Codigo, fun.Nome);
                    }

                }
                else {
                    e.Style.Text = "Diversos";
                }
            } else if (e.Column == filialGridColumn) {
                Filial fi = FilialBiz.Le(d.IdFilial);
                if (fi != null) {
                    e.Style.Text = string.Format("{0} - {1}", fi.Codigo, fi.Identificacao);

                }
            } else if (e.Column == centroCustoGridColumn) {
                // A cost-center id of 0, or a failed lookup, leaves the cell empty.
                if (d.IdCentroCusto != 0) {
                    CentroCusto cc = CentroCustoBiz.Le(d.IdCentroCusto);
                    if (cc != null) {
                        e.Style.Text = string.Format("{0} - {1}", cc.Codigo, cc.Nome);
                    }
                }


            }

        }

        private void btnRemover_Click(object sender, EventArgs e) {
            DARF d = DARFSelecionada;

            if (d != null) {

                Financeiro fin = null;

                // faz as validações necessárias
                using (FinanceiroBiz finbiz = new FinanceiroBiz(RadarInstance.EmpresaAtual)) {
                    // Returns the financial record tied to this DARF, or null. The business object
                    // is disposed as soon as the check is done.
                    fin = finbiz.ExistePorDARF(d.Id);
                }

                string confirmacao = "Tem certeza que deseja excluir a DARF selecionada?";

                if (fin != null) {
                    // Only the provisional and definitive situations add the warning. In every
                    // case, answering Yes still deletes the DARF.
                    if (fin.Situacao == TipoSituacaoFinanceiro.SistemaFinanceiroProvisorio ||
                         fin.Situacao == TipoSituacaoFinanceiro.SistemaFinanceiroDefinitivo)
                        confirmacao = "Esta DARF possui títulos com o Radar Financeiro já integrados.\n\n" + confirmacao;
                }

                if (MessageBox.Show(confirmacao, "Radar Folha",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                    DARFBiz.Exclui(d.Id);
                    AtualizaGrid();

                }
            }
        }

        private void wkGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e) {

            // Enables removal only while a row is selected.
            removerButton.Enabled = DARFSelecionada != null;
        }

        private void wkGrid_DoubleClick(object sender, EventArgs e) {
            if (DARFSelecionada != null) {
                using (FiltroDARFValoresForm f = new FiltroDARFValoresForm()) {
                    // The dictionary's values are copied into an array, and the dialog then orders
                    // them by Tipo.
                    f.SetValores(DARFSelecionada.GetValores().Values.ToArray());
                    f.ShowDialog(FindForm());
                }
            }
        }

        /// <summary>
        /// Restores a saved filter into the controls. value.DARF is located by IndexOf in the
        /// grid's current list; -1 clears the selection. BeginUpdate/EndUpdate batch the selection
        /// change into one repaint.
        /// </summary>
        internal void InicializaControles(FiltroEmissaoDARF value) {
            DARFCodBarrasCheckBox.Checked = value.EmitirDARFCodBarra;
            observacoesTextBox.Text = value.Observacao;
            wkGrid.GridControl.BeginUpdate();
            int index = wkGrid.GetDataSource<DARF>().IndexOf(value.DARF);
            // Adiciona 1 porque o index do Grid começa após o header
            if (index < 0) {
                wkGrid.ClearSelection();
            }
            else {
            // A DARF at list position 0 becomes grid row 1, because row 0 is the header.
            wkGrid.SetSelectedRows(new[] { index + 1 });
            }
            wkGrid.GridControl.EndUpdate();
        }
    }

    #region Filtro DARF Valores

    /// <summary>
    /// Read-only modal dialog that shows the value rows of one DARF; its OK button closes it with
    /// DialogResult.OK.
    /// </summary>
    public class FiltroDARFValoresForm : BaseForm {
		private System.ComponentModel.IContainer components;
		
		public FiltroDARFValoresForm() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        public void SetValores(System.Collections.Generic.IEnumerable<ValorDARF> valores) {
            // Sorts by Tipo and copies the result into an array, so the grid binds a fixed
            // snapshot.
            this.valoresGrid.DataSource = valores.OrderBy(x => x.Tipo).ToArray();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// InitializeComponent never assigns components, so the null check is what keeps this
			// from throwing.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.okButton = new System.Windows.Forms.Button();
            this.valoresGrid = new WK.Windows.Forms.WKGrid();
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorPrincipalGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorMultaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorJurosGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorTotalGridColumn = new WK.Windows.Forms.WKGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(632, 212);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // valoresGrid
            // 
            this.valoresGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.valoresGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.tipoGridColumn,
            this.valorPrincipalGridColumn,
            this.valorMultaGridColumn,
            this.valorJurosGridColumn,
            this.valorTotalGridColumn});
            this.valoresGrid.Location = new System.Drawing.Point(12, 3);
            this.valoresGrid.Name = "valoresGrid";
            this.valoresGrid.Size = new System.Drawing.Size(695, 203);
            this.valoresGrid.TabIndex = 0;
            this.valoresGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.valoresGrid_LoadCellStyle);
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.DefaultWidth = 225;
            this.tipoGridColumn.MappingName = null;
            this.tipoGridColumn.Text = "Tipo Valor";
            // 
            // valorPrincipalGridColumn
            // 
            this.valorPrincipalGridColumn.DefaultWidth = 110;
            this.valorPrincipalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorPrincipalGridColumn.MappingName = "ValorPrincipal";
            this.valorPrincipalGridColumn.Text = "Valor Principal";
            // 
            // valorMultaGridColumn
            // 
            this.valorMultaGridColumn.DefaultWidth = 110;
            this.valorMultaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorMultaGridColumn.MappingName = "ValorMulta";
            this.valorMultaGridColumn.Text = "Valor Multa";
            // 
            // valorJurosGridColumn
            // 
            this.valorJurosGridColumn.DefaultWidth = 110;
            this.valorJurosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorJurosGridColumn.MappingName = "ValorJurosEncargos";
            this.valorJurosGridColumn.Text = "Valor Juros";
            // 
            // valorTotalGridColumn
            // 
            this.valorTotalGridColumn.DefaultWidth = 110;
            this.valorTotalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorTotalGridColumn.MappingName = "ValorTotal";
            this.valorTotalGridColumn.Text = "Valor Total";
            // 
            // FiltroDARFValoresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 239);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.valoresGrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 250);
            this.Name = "FiltroDARFValoresForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Demonstração dos Valores DARF";
            ((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private System.Windows.Forms.Button okButton;
        private WK.Windows.Forms.WKGrid valoresGrid;
        private WK.Windows.Forms.WKGridColumn tipoGridColumn;
        private WK.Windows.Forms.WKGridColumn valorPrincipalGridColumn;
        private WK.Windows.Forms.WKGridColumn valorMultaGridColumn;
        private WK.Windows.Forms.WKGridColumn valorJurosGridColumn;
        private WK.Windows.Forms.WKGridColumn valorTotalGridColumn;

        private void valoresGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e) {
            ValorDARF valor = e.DataSource as ValorDARF;
            if (valor == null)
                return;
            // The Tipo column has no mapping name, so its text is filled only here from the type's
            // description.
            if (e.Column == tipoGridColumn) {
                e.Style.Text = valor.Tipo.GetDescricao();
            }
        }
        
	}

    #endregion

}
