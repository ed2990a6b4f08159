namespace FPLancProcTrab
{
    partial class TotaisProcTrabUserControl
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
            this.totaisProcTrabGrid = new WK.Windows.Forms.WKGrid();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.totaisProcTrabGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // totaisProcTrabGrid
            // 
            this.totaisProcTrabGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.totaisProcTrabGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.descricaoGridColumn,
            this.valorGridColumn});
            this.totaisProcTrabGrid.Location = new System.Drawing.Point(3, 6);
            this.totaisProcTrabGrid.Name = "totaisProcTrabGrid";
            this.totaisProcTrabGrid.Size = new System.Drawing.Size(365, 188);
            this.totaisProcTrabGrid.TabIndex = 0;
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 250;
            this.descricaoGridColumn.MappingName = "TipoTotal";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultWidth = 100;
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = "Valor";
            this.valorGridColumn.Text = "Valor";
            // 
            // TotaisProcTrabUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.totaisProcTrabGrid);
            this.Name = "TotaisProcTrabUserControl";
            this.Size = new System.Drawing.Size(372, 194);
            ((System.ComponentModel.ISupportInitialize)(this.totaisProcTrabGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private WK.Windows.Forms.WKGrid totaisProcTrabGrid;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
    }
}
