namespace FPLancProcTrab
{
    partial class INSSFGTSProcTrabUserControl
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
            this.inssFgtsProcTrabGrid = new WK.Windows.Forms.WKGrid();
            this.referenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataPagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseInssGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseInssAcumuladoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.inssGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseInss13GridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseInss13AcumuladoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.inss13GridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseFgtsGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.fgtsGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseFgts13GridColumn = new WK.Windows.Forms.WKGridColumn();
            this.fgts13GridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseInssAnteriorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.categoriaeSocialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoVerbaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.inssFgtsProcTrabGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // inssFgtsProcTrabGrid
            // 
            this.inssFgtsProcTrabGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inssFgtsProcTrabGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.referenciaGridColumn,
            this.dataPagamentoGridColumn,
            this.baseInssGridColumn,
            this.baseInssAcumuladoGridColumn,
            this.inssGridColumn,
            this.baseInss13GridColumn,
            this.baseInss13AcumuladoGridColumn,
            this.inss13GridColumn,
            this.baseFgtsGridColumn,
            this.fgtsGridColumn,
            this.baseFgts13GridColumn,
            this.fgts13GridColumn,
            this.baseInssAnteriorGridColumn,
            this.categoriaeSocialGridColumn});
            this.inssFgtsProcTrabGrid.Location = new System.Drawing.Point(3, 6);
            this.inssFgtsProcTrabGrid.Name = "inssFgtsProcTrabGrid";
            this.inssFgtsProcTrabGrid.Size = new System.Drawing.Size(537, 293);
            this.inssFgtsProcTrabGrid.TabIndex = 0;
            this.inssFgtsProcTrabGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.inssFgtsProcTrabGrid_LoadCellStyle);
            // 
            // referenciaGridColumn
            // 
            this.referenciaGridColumn.DefaultWidth = 131;
            this.referenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.referenciaGridColumn.MappingName = "Referencia";
            this.referenciaGridColumn.Text = "Referência";
            // 
            // dataPagamentoGridColumn
            // 
            this.dataPagamentoGridColumn.DefaultWidth = 131;
            this.dataPagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataPagamentoGridColumn.Text = "Pagamento";
            // 
            // baseInssGridColumn
            // 
            this.baseInssGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseInssGridColumn.MappingName = "ValorBaseINSS";
            this.baseInssGridColumn.Text = "Base INSS";
            // 
            // baseInssAcumuladoGridColumn
            // 
            this.baseInssAcumuladoGridColumn.DefaultWidth = 140;
            this.baseInssAcumuladoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseInssAcumuladoGridColumn.MappingName = "ValorBaseINSSAcumulado";
            this.baseInssAcumuladoGridColumn.Text = "Base INSS Acumulado";
            // 
            // inssGridColumn
            // 
            this.inssGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.inssGridColumn.MappingName = "ValorCalculadoINSS";
            this.inssGridColumn.Text = "INSS";
            // 
            // baseInss13GridColumn
            // 
            this.baseInss13GridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseInss13GridColumn.MappingName = "ValorBaseINSS13";
            this.baseInss13GridColumn.Text = "Base INSS 13°";
            // 
            // baseInss13AcumuladoGridColumn
            // 
            this.baseInss13AcumuladoGridColumn.DefaultWidth = 160;
            this.baseInss13AcumuladoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseInss13AcumuladoGridColumn.MappingName = "ValorBaseINSS13Acumulado";
            this.baseInss13AcumuladoGridColumn.Text = "Base INSS 13° Acumulado";
            // 
            // inss13GridColumn
            // 
            this.inss13GridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.inss13GridColumn.MappingName = "ValorCalculadoINSS13";
            this.inss13GridColumn.Text = "INSS 13°";
            // 
            // baseFgtsGridColumn
            // 
            this.baseFgtsGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseFgtsGridColumn.MappingName = "ValorBaseFGTS";
            this.baseFgtsGridColumn.Text = "Base FGTS";
            // 
            // fgtsGridColumn
            // 
            this.fgtsGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.fgtsGridColumn.MappingName = "ValorCalculadoFGTS";
            this.fgtsGridColumn.Text = "FGTS";
            // 
            // baseFgts13GridColumn
            // 
            this.baseFgts13GridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseFgts13GridColumn.MappingName = "ValorBaseFGTS13";
            this.baseFgts13GridColumn.Text = "Base FGTS 13°";
            // 
            // fgts13GridColumn
            // 
            this.fgts13GridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.fgts13GridColumn.MappingName = "ValorCalculadoFGTS13";
            this.fgts13GridColumn.Text = "FGTS 13°";
            // 
            // baseInssAnteriorGridColumn
            // 
            this.baseInssAnteriorGridColumn.DefaultWidth = 130;
            this.baseInssAnteriorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.baseInssAnteriorGridColumn.MappingName = "ValorBaseINSSAnterior";
            this.baseInssAnteriorGridColumn.Text = "Base INSS Anterior";
            // 
            // categoriaeSocialGridColumn
            // 
            this.categoriaeSocialGridColumn.DefaultWidth = 120;
            this.categoriaeSocialGridColumn.Text = "Categoria eSocial";
            // 
            // descricaoVerbaLabel
            // 
            this.descricaoVerbaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descricaoVerbaLabel.AutoSize = true;
            this.descricaoVerbaLabel.Location = new System.Drawing.Point(184, 125);
            this.descricaoVerbaLabel.Name = "descricaoVerbaLabel";
            this.descricaoVerbaLabel.Size = new System.Drawing.Size(0, 13);
            this.descricaoVerbaLabel.TabIndex = 3;
            // 
            // INSSFGTSProcTrabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.inssFgtsProcTrabGrid);
            this.Controls.Add(this.descricaoVerbaLabel);
            this.Name = "INSSFGTSProcTrabUserControl";
            this.Size = new System.Drawing.Size(544, 299);
            ((System.ComponentModel.ISupportInitialize)(this.inssFgtsProcTrabGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WK.Windows.Forms.WKGrid inssFgtsProcTrabGrid;
        private System.Windows.Forms.Label descricaoVerbaLabel;
        private WK.Windows.Forms.WKGridColumn referenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn baseInssGridColumn;
        private WK.Windows.Forms.WKGridColumn baseInssAcumuladoGridColumn;
        private WK.Windows.Forms.WKGridColumn inssGridColumn;
        private WK.Windows.Forms.WKGridColumn baseInss13GridColumn;
        private WK.Windows.Forms.WKGridColumn baseInss13AcumuladoGridColumn;
        private WK.Windows.Forms.WKGridColumn inss13GridColumn;
        private WK.Windows.Forms.WKGridColumn baseFgtsGridColumn;
        private WK.Windows.Forms.WKGridColumn fgtsGridColumn;
        private WK.Windows.Forms.WKGridColumn baseFgts13GridColumn;
        private WK.Windows.Forms.WKGridColumn fgts13GridColumn;
        private WK.Windows.Forms.WKGridColumn baseInssAnteriorGridColumn;
        private WK.Windows.Forms.WKGridColumn categoriaeSocialGridColumn;
        private WK.Windows.Forms.WKGridColumn dataPagamentoGridColumn;
    }
}
