namespace FPLancProcTrab
{
    partial class IRRFProcTrabUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.IRRFProcTrabGrid = new WK.Windows.Forms.WKGrid();
            this.datapagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseIRRFGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.IRRFGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseIRRF13GridColumn = new WK.Windows.Forms.WKGridColumn();
            this.IRRF13GridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseIRRFRRAGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseIRRF13RRAGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.IRRFRRAGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.mesesRRAGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoVerbaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.IRRFProcTrabGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // IRRFProcTrabGrid
            // 
            this.IRRFProcTrabGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IRRFProcTrabGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.datapagamentoGridColumn,
            this.baseIRRFGridColumn,
            this.IRRFGridColumn,
            this.baseIRRF13GridColumn,
            this.IRRF13GridColumn,
            this.baseIRRFRRAGridColumn,
            this.baseIRRF13RRAGridColumn,
            this.IRRFRRAGridColumn,
            this.mesesRRAGridColumn});
            this.IRRFProcTrabGrid.Location = new System.Drawing.Point(3, 6);
            this.IRRFProcTrabGrid.Name = "IRRFProcTrabGrid";
            this.IRRFProcTrabGrid.Size = new System.Drawing.Size(1014, 397);
            this.IRRFProcTrabGrid.TabIndex = 0;
            this.IRRFProcTrabGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.IRRFProcTrabGrid_LoadCellStyle);
            // 
            // datapagamentoGridColumn
            // 
            this.datapagamentoGridColumn.DefaultWidth = 131;
            this.datapagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.datapagamentoGridColumn.MappingName = "DataPagamento";
            this.datapagamentoGridColumn.Text = "Pagamento";
            // 
            // baseIRRFGridColumn
            // 
            this.baseIRRFGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseIRRFGridColumn.MappingName = "ValorBaseIRRF";
            this.baseIRRFGridColumn.Text = "Base IRRF";
            // 
            // IRRFGridColumn
            // 
            this.IRRFGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.IRRFGridColumn.MappingName = "ValorCalculadoIRRF";
            this.IRRFGridColumn.Text = "IRRF";
            // 
            // baseIRRF13GridColumn
            // 
            this.baseIRRF13GridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseIRRF13GridColumn.MappingName = "ValorBaseIRRF13";
            this.baseIRRF13GridColumn.Text = "Base IRRF 13°";
            // 
            // IRRF13GridColumn
            // 
            this.IRRF13GridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.IRRF13GridColumn.MappingName = "ValorCalculadoIRRF13";
            this.IRRF13GridColumn.Text = "IRRF 13°";
            // 
            // baseIRRFRRAGridColumn
            // 
            this.baseIRRFRRAGridColumn.DefaultWidth = 130;
            this.baseIRRFRRAGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseIRRFRRAGridColumn.MappingName = "ValorBaseIRRFRRA";
            this.baseIRRFRRAGridColumn.Text = "Base IRRF - RRA";
            // 
            // baseIRRF13RRAGridColumn
            // 
            this.baseIRRF13RRAGridColumn.DefaultWidth = 130;
            this.baseIRRF13RRAGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseIRRF13RRAGridColumn.MappingName = "ValorBaseIRRF13RRA";
            this.baseIRRF13RRAGridColumn.Text = "Base IRRF 13º - RRA";
            // 
            // IRRFRRAGridColumn
            // 
            this.IRRFRRAGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.IRRFRRAGridColumn.MappingName = "ValorCalculadoIRRFRRA";
            this.IRRFRRAGridColumn.Text = "IRRF RRA";
            // 
            // mesesRRAGridColumn
            // 
            this.mesesRRAGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.mesesRRAGridColumn.MappingName = null;
            this.mesesRRAGridColumn.Text = "Meses RRA";
            // 
            // descricaoVerbaLabel
            // 
            this.descricaoVerbaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descricaoVerbaLabel.AutoSize = true;
            this.descricaoVerbaLabel.Location = new System.Drawing.Point(184, 229);
            this.descricaoVerbaLabel.Name = "descricaoVerbaLabel";
            this.descricaoVerbaLabel.Size = new System.Drawing.Size(0, 13);
            this.descricaoVerbaLabel.TabIndex = 3;
            // 
            // IRRFProcTrabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IRRFProcTrabGrid);
            this.Controls.Add(this.descricaoVerbaLabel);
            this.Name = "IRRFProcTrabUserControl";
            this.Size = new System.Drawing.Size(1021, 403);
            ((System.ComponentModel.ISupportInitialize)(this.IRRFProcTrabGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WK.Windows.Forms.WKGrid IRRFProcTrabGrid;
        private System.Windows.Forms.Label descricaoVerbaLabel;
        private WK.Windows.Forms.WKGridColumn datapagamentoGridColumn;
        private WK.Windows.Forms.WKGridColumn baseIRRFGridColumn;
        private WK.Windows.Forms.WKGridColumn IRRFGridColumn;
        private WK.Windows.Forms.WKGridColumn baseIRRF13GridColumn;
        private WK.Windows.Forms.WKGridColumn IRRF13GridColumn;
        private WK.Windows.Forms.WKGridColumn baseIRRFRRAGridColumn;
        private WK.Windows.Forms.WKGridColumn baseIRRF13RRAGridColumn;
        private WK.Windows.Forms.WKGridColumn IRRFRRAGridColumn;
        private WK.Windows.Forms.WKGridColumn mesesRRAGridColumn;
    }
}
