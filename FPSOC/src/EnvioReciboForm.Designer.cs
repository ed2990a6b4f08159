namespace FPSOC
{
	partial class EnvioReciboForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.eventosGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataGeracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.eventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.reciboGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.statusGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.statusEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.cancelarButton = new WK.Windows.Forms.WKButton();
			this.enviarReciboButton = new WK.Windows.Forms.WKButton();
			((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// eventosGrid
			// 
			this.eventosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.eventosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.dataGeracaoGridColumn,
            this.eventoGridColumn,
            this.reciboGridColumn,
            this.statusGridColumn,
            this.statusEventoGridColumn});
			this.eventosGrid.Location = new System.Drawing.Point(12, 12);
			this.eventosGrid.MultipleSelection = true;
			this.eventosGrid.Name = "eventosGrid";
			this.eventosGrid.Size = new System.Drawing.Size(878, 312);
			this.eventosGrid.TabIndex = 15;
			this.eventosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.EventosGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// dataGeracaoGridColumn
			// 
			this.dataGeracaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataGeracaoGridColumn.MappingName = "DataGeracao";
			this.dataGeracaoGridColumn.Text = "Data Geração";
			// 
			// eventoGridColumn
			// 
			this.eventoGridColumn.DefaultWidth = 180;
			this.eventoGridColumn.MappingName = "IDEvento";
			this.eventoGridColumn.Text = "ID Arquivo";
			// 
			// reciboGridColumn
			// 
			this.reciboGridColumn.DefaultWidth = 180;
			this.reciboGridColumn.MappingName = null;
			this.reciboGridColumn.Text = "Recibo";
			// 
			// statusGridColumn
			// 
			this.statusGridColumn.DefaultWidth = 150;
			this.statusGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.statusGridColumn.MappingName = "Status";
			this.statusGridColumn.Text = "Status SOC";
			// 
			// statusEventoGridColumn
			// 
			this.statusEventoGridColumn.DefaultWidth = 150;
			this.statusEventoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.statusEventoGridColumn.MappingName = null;
			this.statusEventoGridColumn.Text = "Status Evento";
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(815, 330);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 17;
			this.cancelarButton.Text = "C&ancelar";
			this.cancelarButton.UseVisualStyleBackColor = true;
			// 
			// enviarReciboButton
			// 
			this.enviarReciboButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.enviarReciboButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.enviarReciboButton.Location = new System.Drawing.Point(734, 330);
			this.enviarReciboButton.Name = "enviarReciboButton";
			this.enviarReciboButton.Size = new System.Drawing.Size(75, 23);
			this.enviarReciboButton.TabIndex = 16;
			this.enviarReciboButton.Text = "&Enviar";
			this.enviarReciboButton.UseVisualStyleBackColor = true;
			// 
			// EnvioReciboForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(895, 358);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.enviarReciboButton);
			this.Controls.Add(this.eventosGrid);
			this.KeyPreview = true;
			this.Name = "EnvioReciboForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enviar Recibos/Retornos eSocial para SOC";
			this.Shown += new System.EventHandler(this.EnvioReciboForm_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnvioReciboForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private WK.Windows.Forms.WKGrid eventosGrid;
		private WK.Windows.Forms.WKButton cancelarButton;
		private WK.Windows.Forms.WKButton enviarReciboButton;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn dataGeracaoGridColumn;
		private WK.Windows.Forms.WKGridColumn eventoGridColumn;
		private WK.Windows.Forms.WKGridColumn statusGridColumn;
		private WK.Windows.Forms.WKGridColumn statusEventoGridColumn;
		private WK.Windows.Forms.WKGridColumn reciboGridColumn;
	}
}
