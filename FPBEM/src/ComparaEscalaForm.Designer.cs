namespace FPBEM
{
	partial class ComparaEscalaForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.escalasGrid = new WK.Windows.Forms.WKGrid();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.empregadoColumn = new WK.Windows.Forms.WKGridColumn();
            this.escalaAnteriorColumn = new WK.Windows.Forms.WKGridColumn();
            this.horasMesAntColumn = new WK.Windows.Forms.WKGridColumn();
            this.escalaReduzidaColumn = new WK.Windows.Forms.WKGridColumn();
            this.horasMesReduzidaColumn = new WK.Windows.Forms.WKGridColumn();
            this.percentualReducaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.escalaCorretaColumn = new WK.Windows.Forms.WKGridColumn();
            this.salarioColumn = new WK.Windows.Forms.WKGridColumn();
            this.salarioReduzidoColumn = new WK.Windows.Forms.WKGridColumn();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.escalasGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // escalasGrid
            // 
            this.escalasGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.escalasGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.empregadoColumn,
            this.escalaAnteriorColumn,
            this.horasMesAntColumn,
            this.escalaReduzidaColumn,
            this.horasMesReduzidaColumn,
            this.percentualReducaoColumn,
            this.escalaCorretaColumn,
            this.salarioColumn,
            this.salarioReduzidoColumn});
            this.escalasGrid.Location = new System.Drawing.Point(1, 3);
            this.escalasGrid.Name = "escalasGrid";
            this.escalasGrid.Size = new System.Drawing.Size(1005, 172);
            this.escalasGrid.TabIndex = 0;
            this.escalasGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.escalasGrid_LoadCellStyle);
            // 
            // codigoColumn
            // 
            this.codigoColumn.DefaultWidth = 50;
            this.codigoColumn.MappingName = "CodigoEmpregado";
            this.codigoColumn.Text = "Código";
            // 
            // empregadoColumn
            // 
            this.empregadoColumn.DefaultWidth = 300;
            this.empregadoColumn.MappingName = "NomeEmpregado";
            this.empregadoColumn.Text = "Empregado";
            // 
            // escalaAnteriorColumn
            // 
            this.escalaAnteriorColumn.DefaultWidth = 75;
            this.escalaAnteriorColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.escalaAnteriorColumn.MappingName = "CodigoEscala";
            this.escalaAnteriorColumn.Text = "Escala Ant.";
            // 
            // horasMesAntColumn
            // 
            this.horasMesAntColumn.DefaultWidth = 70;
            this.horasMesAntColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.horasMesAntColumn.MappingName = "HorasEscala";
            this.horasMesAntColumn.Text = "Horas Ant.";
            // 
            // escalaReduzidaColumn
            // 
            this.escalaReduzidaColumn.DefaultWidth = 75;
            this.escalaReduzidaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.escalaReduzidaColumn.MappingName = "CodigoEscalaReduzida";
            this.escalaReduzidaColumn.Text = "Escala Red.";
            // 
            // horasMesReduzidaColumn
            // 
            this.horasMesReduzidaColumn.DefaultWidth = 70;
            this.horasMesReduzidaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.horasMesReduzidaColumn.MappingName = "HorasEscalaReduzida";
            this.horasMesReduzidaColumn.Text = "Horas Red.";
            // 
            // percentualReducaoColumn
            // 
            this.percentualReducaoColumn.DefaultWidth = 80;
            this.percentualReducaoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.percentualReducaoColumn.MappingName = "TipoReducao";
            this.percentualReducaoColumn.Text = "% Redução";
            // 
            // escalaCorretaColumn
            // 
            this.escalaCorretaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.escalaCorretaColumn.MappingName = "EscalaEsperada";
            this.escalaCorretaColumn.Text = "Escala Correta";
            // 
            // salarioColumn
            // 
            this.salarioColumn.DefaultWidth = 80;
            this.salarioColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.salarioColumn.MappingName = "Salario";
            this.salarioColumn.Text = "Salário Ant.";
            // 
            // salarioReduzidoColumn
            // 
            this.salarioReduzidoColumn.DefaultWidth = 80;
            this.salarioReduzidoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.salarioReduzidoColumn.MappingName = "SalarioReduzido";
            this.salarioReduzidoColumn.Text = "Salário Red.";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(929, 181);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // ComparaEscalaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 209);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.escalasGrid);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1014, 39);
            this.Name = "ComparaEscalaForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Comparação Escalas";
            ((System.ComponentModel.ISupportInitialize)(this.escalasGrid)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private WK.Windows.Forms.WKGrid escalasGrid;
		private WK.Windows.Forms.WKGridColumn codigoColumn;
		private WK.Windows.Forms.WKGridColumn empregadoColumn;
		private WK.Windows.Forms.WKGridColumn escalaAnteriorColumn;
		private WK.Windows.Forms.WKGridColumn horasMesAntColumn;
		private WK.Windows.Forms.WKGridColumn escalaReduzidaColumn;
		private WK.Windows.Forms.WKGridColumn horasMesReduzidaColumn;
		private WK.Windows.Forms.WKGridColumn percentualReducaoColumn;
		private WK.Windows.Forms.WKGridColumn escalaCorretaColumn;
		private WK.Windows.Forms.WKGridColumn salarioColumn;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.WKGridColumn salarioReduzidoColumn;
	}
}
