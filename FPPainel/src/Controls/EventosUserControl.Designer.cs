namespace FPPainel.Controls
{
	partial class EventosUserControl
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ListView eventosListView;
		private System.Windows.Forms.ColumnHeader eventoColumnHeader;
		private System.Windows.Forms.ColumnHeader operacaoColumnHeader;
		private System.Windows.Forms.ColumnHeader situacaoColumnHeader;
		private System.Windows.Forms.ColumnHeader geracaoColumnHeader;
		private System.Windows.Forms.ColumnHeader versaoColumnHeader;
		private System.Windows.Forms.ColumnHeader reciboColumnHeader;
		private System.Windows.Forms.ColumnHeader responsavelColumnHeader;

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
			this.eventosListView = new System.Windows.Forms.ListView();
			this.eventoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.operacaoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.situacaoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.geracaoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.versaoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.reciboColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.responsavelColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// eventosListView
			// 
			this.eventosListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.eventoColumnHeader,
			this.operacaoColumnHeader,
			this.situacaoColumnHeader,
			this.geracaoColumnHeader,
			this.versaoColumnHeader,
			this.reciboColumnHeader,
			this.responsavelColumnHeader});
			this.eventosListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.eventosListView.FullRowSelect = true;
			this.eventosListView.HideSelection = false;
			this.eventosListView.Location = new System.Drawing.Point(0, 0);
			this.eventosListView.MultiSelect = false;
			this.eventosListView.Name = "eventosListView";
			this.eventosListView.Size = new System.Drawing.Size(704, 129);
			this.eventosListView.TabIndex = 0;
			this.eventosListView.View = System.Windows.Forms.View.Details;
			// 
			// column headers
			// 
			this.eventoColumnHeader.Text = "Evento";
			this.eventoColumnHeader.Width = 55;
			this.operacaoColumnHeader.Text = "Operação";
			this.operacaoColumnHeader.Width = 80;
			this.situacaoColumnHeader.Text = "Situação";
			this.situacaoColumnHeader.Width = 150;
			this.geracaoColumnHeader.Text = "Geração";
			this.geracaoColumnHeader.Width = 110;
			this.versaoColumnHeader.Text = "Versão";
			this.versaoColumnHeader.Width = 55;
			this.reciboColumnHeader.Text = "Recibo";
			this.reciboColumnHeader.Width = 120;
			this.responsavelColumnHeader.Text = "Responsável";
			this.responsavelColumnHeader.Width = 130;
			// 
			// EventosUserControl
			// 
			this.Controls.Add(this.eventosListView);
			this.Name = "EventosUserControl";
			this.Size = new System.Drawing.Size(704, 129);
			this.ResumeLayout(false);
		}
	}
}
