/*
 * Collects the filter values for a termination report: a start and end date read from two date
 * text boxes, which date the range applies to (dismissal or payment) from two radio buttons, and a
 * list of termination reasons. Reasons are picked one at a time in a picker text box and added as
 * rows of a list view, each row keeping the reason object in its Tag so that CodigoMotivos can
 * read the codes back. Every property getter reads the controls' current state on each call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;

namespace Folha.Relatorio.WinForms
{
	/// <summary>
	/// Filter panel for termination reports: a date range applied to the dismissal or payment date,
	/// plus a list of termination reasons.
	/// </summary>
	internal class FiltroRescisaoUserControl : UserControl
	{
		private GroupBox grpPeriodo;
		private DataTextBox txtPeriodoInicial;
		private Label lblPeriodoInicial;
		private Label lblPeriodoFinal;
		private DataTextBox txtPeriodoFinal;
		private RadioButton rdoDemissao;
		private RadioButton rdoPagamento;
		private GroupBox grpMotivos;
		private ListView lstMotivos;
		private ColumnHeader codigoColumnHeader;
		private ColumnHeader descricaoColumnHeader;
		private Label lblMotivo;
		private MotivoRescisaoTextBox txtMotivo;
		private Button btnRemoveMotivo;
		private Button btnAdicionaMotivo;
		private WKToolTipLabel lblDescricaoMotivo;
		private System.ComponentModel.IContainer components;

		#region Propriedades

		public RescisaoFiltro.TipoPeriodoRescisao TipoDataSelecionada
		{
			get 
			{
				if (this.rdoDemissao.Checked)
					return RescisaoFiltro.TipoPeriodoRescisao.Demissao;
				else if (this.rdoPagamento.Checked)
					return RescisaoFiltro.TipoPeriodoRescisao.Pagamento;
				else
					return RescisaoFiltro.TipoPeriodoRescisao.Todos;
			}
		}

		public DateTime InicioPeriodo
		{
			get
			{
				// If ParaData throws, the exception is dropped and DateTime.MinValue is returned,
				// so callers get MinValue for a date that cannot be converted.
				DateTime data = DateTime.MinValue;
				try
				{
					data = Conversao.ParaData(this.txtPeriodoInicial.Text);
				}
				catch { }
				return data;
			}
		}

		public DateTime FinalPeriodo
		{
			get
			{
				// Same rule as InicioPeriodo: a failed conversion gives DateTime.MinValue.
				DateTime data = DateTime.MinValue;
				try
				{
					data = Conversao.ParaData(this.txtPeriodoFinal.Text);
				}
				catch { }
				return data;
			}
		}

		public ushort[] CodigoMotivos
		{
			get
			{
				// Codes come out in list order, one per row. Rows whose Tag is not a
				// MotivoRescisao are skipped, and an empty list gives an empty array.
				ArrayList motivos = new ArrayList();
				// Rows are read in their display order, so codes follow the order in which reasons
				// were added, minus any removed rows.
				foreach (ListViewItem item in this.lstMotivos.Items)
				{
					MotivoRescisao motivo = item.Tag as MotivoRescisao;
					if (motivo != null)
						motivos.Add(motivo.Codigo);
				}
				// The typed ToArray throws unless every collected Codigo is boxed as a ushort.
				return (ushort[])motivos.ToArray(typeof(ushort));
			}
		}
		#endregion

		#region Eventos dos controles

		/// <summary>
		/// The same reason can be added more than once, since nothing checks the list first, and
		/// CodigoMotivos then returns its code once per row.
		/// </summary>
		private void btnAdicionaMotivo_Click(object sender, EventArgs e)
		{
			MotivoRescisao novoMotivo = this.txtMotivo.MotivoRescisaoSelecionado;
			// With no reason selected the list is left unchanged and focus goes back to the
			// picker.
			if (novoMotivo == null)
			{
				MessageBox.Show(
					"Nenhum motivo de rescisão foi selecionado", 
					"Atenção",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation);
				this.txtMotivo.Focus();
				return;
			}
			// The first column shows the code and the subitem the description, matching the two
			// column headers; the Tag keeps the whole object for CodigoMotivos.
			ListViewItem itemMotivo = new ListViewItem(novoMotivo.Codigo.ToString());
			itemMotivo.SubItems.Add(novoMotivo.Descricao);
			itemMotivo.Tag = novoMotivo;
			this.lstMotivos.Items.Add(itemMotivo);
			// Resetting the picker to id 0 and refocusing it lets the next reason be entered
			// straight away.
			this.txtMotivo.IdRegistroSelecionado = 0;
			this.txtMotivo.Focus();
		}

		private void btnRemoveMotivo_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem itemMotivo in this.lstMotivos.SelectedItems)
				itemMotivo.Remove();
		}
		#endregion

		#region Construtores e Destrutor

		/// <summary>
		/// Both radio buttons are made visible after the designer setup, so the choice between
		/// dismissal and payment dates is offered.
		/// </summary>
		public FiltroRescisaoUserControl() : base()
		{
			InitializeComponent();
			this.rdoDemissao.Visible = true;
			this.rdoPagamento.Visible = true;
		}
		#endregion

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The tooltip label was created with this container, so disposing it also disposes
				// that label.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.rdoDemissao = new System.Windows.Forms.RadioButton();
			this.txtPeriodoFinal = new WK.Windows.Forms.DataTextBox();
			this.lblPeriodoFinal = new System.Windows.Forms.Label();
			this.lblPeriodoInicial = new System.Windows.Forms.Label();
			this.txtPeriodoInicial = new WK.Windows.Forms.DataTextBox();
			this.grpPeriodo = new System.Windows.Forms.GroupBox();
			this.rdoPagamento = new System.Windows.Forms.RadioButton();
			this.grpMotivos = new System.Windows.Forms.GroupBox();
			this.lstMotivos = new System.Windows.Forms.ListView();
			this.codigoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.descricaoColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.lblDescricaoMotivo = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.btnAdicionaMotivo = new System.Windows.Forms.Button();
			this.btnRemoveMotivo = new System.Windows.Forms.Button();
			this.txtMotivo = new ELDETEC.Radar.Windows.MotivoRescisaoTextBox();
			this.lblMotivo = new System.Windows.Forms.Label();
			this.grpPeriodo.SuspendLayout();
			this.grpMotivos.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpPeriodo
			// 
			this.grpPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpPeriodo.Controls.Add(this.rdoPagamento);
			this.grpPeriodo.Controls.Add(this.rdoDemissao);
			this.grpPeriodo.Controls.Add(this.txtPeriodoFinal);
			this.grpPeriodo.Controls.Add(this.lblPeriodoFinal);
			this.grpPeriodo.Controls.Add(this.lblPeriodoInicial);
			this.grpPeriodo.Controls.Add(this.txtPeriodoInicial);
			this.grpPeriodo.Location = new System.Drawing.Point(8, 8);
			this.grpPeriodo.Name = "grpPeriodo";
			this.grpPeriodo.Size = new System.Drawing.Size(576, 72);
			this.grpPeriodo.TabIndex = 0;
			this.grpPeriodo.TabStop = false;
			this.grpPeriodo.Text = "Período";
			// 
			// rdoDemissao
			// 
			this.rdoDemissao.Location = new System.Drawing.Point(144, 15);
			this.rdoDemissao.Name = "rdoDemissao";
			this.rdoDemissao.Size = new System.Drawing.Size(104, 24);
			this.rdoDemissao.TabIndex = 2;
			this.rdoDemissao.Text = "Demissão";
			this.rdoDemissao.Checked = true;
			this.rdoDemissao.TabStop = true;
			// 
			// txtPeriodoFinal
			// 
			this.txtPeriodoFinal.Location = new System.Drawing.Point(48, 40);
			this.txtPeriodoFinal.Name = "txtPeriodoFinal";
			this.txtPeriodoFinal.Size = new System.Drawing.Size(80, 20);
			this.txtPeriodoFinal.TabIndex = 1;
			this.txtPeriodoFinal.Text = "00/00/0000";
			// 
			// lblPeriodoFinal
			// 
			this.lblPeriodoFinal.Location = new System.Drawing.Point(8, 47);
			this.lblPeriodoFinal.Name = "lblPeriodoFinal";
			this.lblPeriodoFinal.Size = new System.Drawing.Size(32, 16);
			this.lblPeriodoFinal.TabIndex = 5;
			this.lblPeriodoFinal.Text = "Final:";
			this.lblPeriodoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPeriodoInicial
			// 
			this.lblPeriodoInicial.Location = new System.Drawing.Point(8, 23);
			this.lblPeriodoInicial.Name = "lblPeriodoInicial";
			this.lblPeriodoInicial.Size = new System.Drawing.Size(40, 16);
			this.lblPeriodoInicial.TabIndex = 4;
			this.lblPeriodoInicial.Text = "Inicial:";
			this.lblPeriodoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPeriodoInicial
			// 
			this.txtPeriodoInicial.Location = new System.Drawing.Point(48, 16);
			this.txtPeriodoInicial.Name = "txtPeriodoInicial";
			this.txtPeriodoInicial.Size = new System.Drawing.Size(80, 20);
			this.txtPeriodoInicial.TabIndex = 0;
			this.txtPeriodoInicial.Text = "00/00/0000";
			// 
			// rdoPagamento
			// 
			this.rdoPagamento.Location = new System.Drawing.Point(232, 15);
			this.rdoPagamento.Name = "rdoPagamento";
			this.rdoPagamento.Size = new System.Drawing.Size(104, 24);
			this.rdoPagamento.TabIndex = 3;
			this.rdoPagamento.Text = "Pagamento";
			// 
			// grpMotivos
			// 
			this.grpMotivos.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpMotivos.Controls.Add(this.lstMotivos);
			this.grpMotivos.Controls.Add(this.lblDescricaoMotivo);
			this.grpMotivos.Controls.Add(this.btnAdicionaMotivo);
			this.grpMotivos.Controls.Add(this.btnRemoveMotivo);
			this.grpMotivos.Controls.Add(this.txtMotivo);
			this.grpMotivos.Controls.Add(this.lblMotivo);
			this.grpMotivos.Location = new System.Drawing.Point(8, 80);
			this.grpMotivos.Name = "grpMotivos";
			this.grpMotivos.Size = new System.Drawing.Size(576, 246);
			this.grpMotivos.TabIndex = 1;
			this.grpMotivos.TabStop = false;
			this.grpMotivos.Text = "Motivos";
			// 
			// lstMotivos
			// 
			this.lstMotivos.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lstMotivos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.codigoColumnHeader,
																						 this.descricaoColumnHeader});
			this.lstMotivos.FullRowSelect = true;
			this.lstMotivos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstMotivos.Location = new System.Drawing.Point(8, 16);
			this.lstMotivos.Name = "lstMotivos";
			this.lstMotivos.Size = new System.Drawing.Size(560, 190);
			this.lstMotivos.TabIndex = 5;
			this.lstMotivos.TabStop = false;
			this.lstMotivos.UseCompatibleStateImageBehavior = false;
			this.lstMotivos.View = System.Windows.Forms.View.Details;
			// 
			// codigoColumnHeader
			// 
			this.codigoColumnHeader.Text = "Código";
			this.codigoColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// descricaoColumnHeader
			// 
			this.descricaoColumnHeader.Text = "Descrição";
			this.descricaoColumnHeader.Width = 300;
			// 
			// lblDescricaoMotivo
			// 
			this.lblDescricaoMotivo.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lblDescricaoMotivo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDescricaoMotivo.Location = new System.Drawing.Point(128, 219);
			this.lblDescricaoMotivo.Name = "lblDescricaoMotivo";
			this.lblDescricaoMotivo.Size = new System.Drawing.Size(280, 17);
			this.lblDescricaoMotivo.TabIndex = 4;
			this.lblDescricaoMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnAdicionaMotivo
			// 
			this.btnAdicionaMotivo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnAdicionaMotivo.Location = new System.Drawing.Point(413, 214);
			this.btnAdicionaMotivo.Name = "btnAdicionaMotivo";
			this.btnAdicionaMotivo.Size = new System.Drawing.Size(75, 23);
			this.btnAdicionaMotivo.TabIndex = 1;
			this.btnAdicionaMotivo.Text = "&Adicionar";
			this.btnAdicionaMotivo.Click += new System.EventHandler(this.btnAdicionaMotivo_Click);
			// 
			// btnRemoveMotivo
			// 
			this.btnRemoveMotivo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnRemoveMotivo.Location = new System.Drawing.Point(493, 214);
			this.btnRemoveMotivo.Name = "btnRemoveMotivo";
			this.btnRemoveMotivo.Size = new System.Drawing.Size(75, 23);
			this.btnRemoveMotivo.TabIndex = 2;
			this.btnRemoveMotivo.Text = "&Remover";
			this.btnRemoveMotivo.Click += new System.EventHandler(this.btnRemoveMotivo_Click);
			// 
			// txtMotivo
			// 
			this.txtMotivo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.txtMotivo.DescricaoLabel = this.lblDescricaoMotivo;
			this.txtMotivo.FiltroMotivos = new ushort[0];
			this.txtMotivo.GeneroMasculino = true;
			this.txtMotivo.Location = new System.Drawing.Point(53, 214);
			this.txtMotivo.Name = "txtMotivo";
			this.txtMotivo.ObjetosSelecionados = null;
			this.txtMotivo.Size = new System.Drawing.Size(70, 20);
			this.txtMotivo.SomenteIndenizacao = false;
			this.txtMotivo.TabIndex = 0;
			// 
			// lblMotivo
			// 
			this.lblMotivo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblMotivo.Location = new System.Drawing.Point(8, 222);
			this.lblMotivo.Name = "lblMotivo";
			this.lblMotivo.Size = new System.Drawing.Size(48, 16);
			this.lblMotivo.TabIndex = 3;
			this.lblMotivo.Text = "Motivo:";
			// 
			// FiltroRescisaoUserControl
			// 
			this.Controls.Add(this.grpPeriodo);
			this.Controls.Add(this.grpMotivos);
			this.Name = "FiltroRescisaoUserControl";
			this.Size = new System.Drawing.Size(592, 368);
			this.grpPeriodo.ResumeLayout(false);
			this.grpPeriodo.PerformLayout();
			this.grpMotivos.ResumeLayout(false);
			this.grpMotivos.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

	}
}
