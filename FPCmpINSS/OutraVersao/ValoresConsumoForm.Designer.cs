using Syncfusion.Windows.Forms.Grid;

namespace FPCmpINSS
{
	partial class ValoresConsumoForm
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

		private void InitializeComponent()
		{
			this.okButton = new System.Windows.Forms.Button();
			this.valoresGrid = new ELDETEC.Windows.Forms.WKGrid();
			this.gpsGridColumn = new ELDETEC.Windows.Forms.WKGridColumn();
			this.motivoGridColumn = new ELDETEC.Windows.Forms.WKGridColumn();
			this.valorGridColumn = new ELDETEC.Windows.Forms.WKGridColumn();
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(405, 184);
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
			this.valoresGrid.Columns.AddRange(new ELDETEC.Windows.Forms.WKGridColumn[] {
			this.gpsGridColumn,
			this.motivoGridColumn,
			this.valorGridColumn});
			this.valoresGrid.Location = new System.Drawing.Point(5, 4);
			this.valoresGrid.Name = "valoresGrid";
			this.valoresGrid.Size = new System.Drawing.Size(475, 175);
			this.valoresGrid.TabIndex = 0;
			this.valoresGrid.LoadCellStyle += new ELDETEC.Windows.Forms.LoadCellStyleEventHandler(this.valoresGrid_LoadCellStyle);
			// 
			// gpsGridColumn
			// 
			this.gpsGridColumn.MappingName = "GPS";
			this.gpsGridColumn.Text = "GPS";
			// 
			// motivoGridColumn
			// 
			this.motivoGridColumn.DefaultWidth = 200;
			this.motivoGridColumn.MappingName = null;
			this.motivoGridColumn.Text = "Motivo Complementar";
			// 
			// valorGridColumn
			// 
			this.valorGridColumn.DefaultWidth = 110;
			this.valorGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			this.valorGridColumn.MappingName = "Valor";
			this.valorGridColumn.Text = "Valor";
			// 
			// ValoresConsumoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 211);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.valoresGrid);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 250);
			this.Name = "ValoresConsumoForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Demonstração de Compensações (GPS)";
			((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button okButton;
		private ELDETEC.Windows.Forms.WKGrid valoresGrid;
		private ELDETEC.Windows.Forms.WKGridColumn motivoGridColumn;
		private ELDETEC.Windows.Forms.WKGridColumn valorGridColumn;
		private ELDETEC.Windows.Forms.WKGridColumn gpsGridColumn;
	}
}
