using ELDETEC.Radar.Windows;

namespace FPDeson
{
	public partial class DesoneracaoObraUserControl
	{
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.desoneracoesGrid = new WK.Windows.Forms.WKGrid();
			this.inicioVigenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.terminoVigenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.centroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.desoneracaoItensEditor = new WK.Windows.Forms.ItensEditor();
			this.adicionarButton = new System.Windows.Forms.Button();
			this.alterarButton = new System.Windows.Forms.Button();
			this.removerButton = new System.Windows.Forms.Button();
			this.desoneracaoFormDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.label1 = new System.Windows.Forms.Label();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.inicioVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.centroCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBoxSelecaoMultipla();
			this.centroCustoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.terminoVigenciaTextBox = new WK.Windows.Forms.DataTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.desoneracaoFormValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.inicioVigenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.terminoVigenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.centrosCustoRequiredFieldValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.desoneracaoPanel = new WK.Windows.Forms.WKPanel();
			((System.ComponentModel.ISupportInitialize)(this.desoneracoesGrid)).BeginInit();
			this.desoneracaoPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// desoneracaoFormDataBinder
			// 
			this.desoneracaoFormDataBinder.SetBindActions(this.desoneracoesGrid, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.desoneracoesGrid, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.desoneracoesGrid, null);
			// 
			// desoneracoesGrid
			// 
			this.desoneracoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.inicioVigenciaGridColumn,
            this.terminoVigenciaGridColumn,
            this.centroCustoGridColumn});
			this.desoneracoesGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.desoneracoesGrid.Location = new System.Drawing.Point(0, 0);
			this.desoneracoesGrid.Name = "desoneracoesGrid";
			this.desoneracoesGrid.Size = new System.Drawing.Size(763, 249);
			this.desoneracoesGrid.TabIndex = 0;
			this.desoneracoesGrid.TabStop = false;
			this.desoneracoesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.desoneracoesGrid_LoadCellStyle);
			// 
			// inicioVigenciaGridColumn
			// 
			this.inicioVigenciaGridColumn.DefaultWidth = 120;
			this.inicioVigenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.inicioVigenciaGridColumn.MappingName = "InicioVigencia";
			this.inicioVigenciaGridColumn.Text = "Início Vigência";
			// 
			// terminoVigenciaGridColumn
			// 
			this.terminoVigenciaGridColumn.DefaultWidth = 120;
			this.terminoVigenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.terminoVigenciaGridColumn.MappingName = "TerminoVigencia";
			this.terminoVigenciaGridColumn.Text = "Término Vigência";
			// 
			// centroCustoGridColumn
			// 
			this.centroCustoGridColumn.DefaultWidth = 400;
			this.centroCustoGridColumn.MappingName = null;
			this.centroCustoGridColumn.Text = "Centro de Custo";
			// 
			// desoneracaoItensEditor
			// 
			this.desoneracaoItensEditor.AdicionarButton = this.adicionarButton;
			this.desoneracaoItensEditor.AlterarButton = this.alterarButton;
			this.desoneracaoItensEditor.Grid = this.desoneracoesGrid;
			this.desoneracaoItensEditor.RemoverButton = this.removerButton;
			this.desoneracaoItensEditor.TipoDadoEdicao = null;
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.desoneracaoFormDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.adicionarButton, null);
			this.adicionarButton.Location = new System.Drawing.Point(524, 67);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarButton.TabIndex = 6;
			this.adicionarButton.Text = "Adicionar";
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.desoneracaoFormDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.alterarButton, null);
			this.alterarButton.Location = new System.Drawing.Point(604, 67);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.Size = new System.Drawing.Size(75, 23);
			this.alterarButton.TabIndex = 7;
			this.alterarButton.Text = "A&lterar";
			// 
			// removerButton
			// 
			this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.desoneracaoFormDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.removerButton, null);
			this.removerButton.Location = new System.Drawing.Point(684, 67);
			this.removerButton.Name = "removerButton";
			this.removerButton.Size = new System.Drawing.Size(75, 23);
			this.removerButton.TabIndex = 8;
			this.removerButton.Text = "&Remover";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.desoneracaoFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.label1, null);
			this.label1.Location = new System.Drawing.Point(14, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Competência:";
			// 
			// horzSplitter
			// 
			this.desoneracaoFormDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 249);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(763, 3);
			this.horzSplitter.TabIndex = 0;
			this.horzSplitter.TabStop = false;
			// 
			// inicioVigenciaTextBox
			// 
			this.desoneracaoFormDataBinder.SetBindActions(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.inicioVigenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.inicioVigenciaTextBox, "InicioVigencia");
			this.inicioVigenciaTextBox.Location = new System.Drawing.Point(141, 18);
			this.inicioVigenciaTextBox.Name = "inicioVigenciaTextBox";
			this.inicioVigenciaTextBox.Size = new System.Drawing.Size(100, 20);
			this.inicioVigenciaTextBox.TabIndex = 1;
			this.inicioVigenciaTextBox.Text = "00/0000";
			this.inicioVigenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.desoneracaoFormDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.label11, null);
			this.label11.Location = new System.Drawing.Point(14, 49);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(86, 13);
			this.label11.TabIndex = 3;
			this.label11.Text = "Centro de Custo:";
			// 
			// centroCustoTextBox
			// 
			this.desoneracaoFormDataBinder.SetBindActions(this.centroCustoTextBox, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.centroCustoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.centroCustoTextBox, null);
			this.centroCustoTextBox.DescricaoLabel = this.centroCustoDescricaoLabel;
			this.centroCustoTextBox.GeneroMasculino = true;
			this.centroCustoTextBox.Location = new System.Drawing.Point(141, 44);
			this.centroCustoTextBox.Name = "centroCustoTextBox";
			this.centroCustoTextBox.Size = new System.Drawing.Size(100, 20);
			this.centroCustoTextBox.TabIndex = 4;
			this.centroCustoTextBox.TemBotaoF4 = true;
			this.centroCustoTextBox.ZeroComoTodos = false;
			// 
			// centroCustoDescricaoLabel
			// 
			this.centroCustoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.desoneracaoFormDataBinder.SetBindActions(this.centroCustoDescricaoLabel, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.centroCustoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.centroCustoDescricaoLabel, null);
			this.centroCustoDescricaoLabel.Location = new System.Drawing.Point(251, 49);
			this.centroCustoDescricaoLabel.Name = "centroCustoDescricaoLabel";
			this.centroCustoDescricaoLabel.Size = new System.Drawing.Size(502, 13);
			this.centroCustoDescricaoLabel.TabIndex = 5;
			// 
			// terminoVigenciaTextBox
			// 
			this.desoneracaoFormDataBinder.SetBindActions(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.terminoVigenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.terminoVigenciaTextBox, "TerminoVigencia");
			this.terminoVigenciaTextBox.Location = new System.Drawing.Point(274, 20);
			this.terminoVigenciaTextBox.Name = "terminoVigenciaTextBox";
			this.terminoVigenciaTextBox.Size = new System.Drawing.Size(100, 20);
			this.terminoVigenciaTextBox.TabIndex = 2;
			this.terminoVigenciaTextBox.Text = "00/0000";
			this.terminoVigenciaTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.desoneracaoFormDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this.label2, null);
			this.label2.Location = new System.Drawing.Point(251, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "a";
			// 
			// desoneracaoFormValidator
			// 
			this.desoneracaoFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.inicioVigenciaRequiredFieldValidator,
            this.terminoVigenciaRequiredFieldValidator,
            this.centrosCustoRequiredFieldValidator});
			// 
			// inicioVigenciaRequiredFieldValidator
			// 
			this.inicioVigenciaRequiredFieldValidator.ControlToValidate = this.inicioVigenciaTextBox;
			this.inicioVigenciaRequiredFieldValidator.CustomMessage = false;
			this.inicioVigenciaRequiredFieldValidator.Enabled = true;
			this.inicioVigenciaRequiredFieldValidator.ErrorMessage = "Início da vigência deve ser informada.";
			// 
			// terminoVigenciaRequiredFieldValidator
			// 
			this.terminoVigenciaRequiredFieldValidator.ControlToValidate = this.terminoVigenciaTextBox;
			this.terminoVigenciaRequiredFieldValidator.CustomMessage = false;
			this.terminoVigenciaRequiredFieldValidator.Enabled = true;
			this.terminoVigenciaRequiredFieldValidator.ErrorMessage = "Término da vigência deve ser informada.";
			// 
			// centrosCustoRequiredFieldValidator
			// 
			this.centrosCustoRequiredFieldValidator.ControlToValidate = this.centroCustoTextBox;
			this.centrosCustoRequiredFieldValidator.CustomMessage = false;
			this.centrosCustoRequiredFieldValidator.Enabled = true;
			this.centrosCustoRequiredFieldValidator.ErrorMessage = "Centro(s) de Custo devem ser informados.";
			this.centrosCustoRequiredFieldValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.centrosCustoRequiredFieldValidator_CustomValidation);
			// 
			// desoneracaoPanel
			// 
			this.desoneracaoPanel.Controls.Add(this.label2);
			this.desoneracaoPanel.Controls.Add(this.terminoVigenciaTextBox);
			this.desoneracaoPanel.Controls.Add(this.centroCustoDescricaoLabel);
			this.desoneracaoPanel.Controls.Add(this.label11);
			this.desoneracaoPanel.Controls.Add(this.centroCustoTextBox);
			this.desoneracaoPanel.Controls.Add(this.alterarButton);
			this.desoneracaoPanel.Controls.Add(this.removerButton);
			this.desoneracaoPanel.Controls.Add(this.adicionarButton);
			this.desoneracaoPanel.Controls.Add(this.label1);
			this.desoneracaoPanel.Controls.Add(this.inicioVigenciaTextBox);
			this.desoneracaoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.desoneracaoPanel.Location = new System.Drawing.Point(0, 249);
			this.desoneracaoPanel.Name = "desoneracaoPanel";
			this.desoneracaoPanel.Size = new System.Drawing.Size(763, 95);
			this.desoneracaoPanel.TabIndex = 1;
			// 
			// DesoneracaoExcecoesUserControl
			// 
			this.desoneracaoFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
			this.desoneracaoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
			this.desoneracaoFormDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.desoneracaoPanel);
			this.Controls.Add(this.desoneracoesGrid);
			this.Name = "DesoneracaoExcecoesUserControl";
			this.Size = new System.Drawing.Size(763, 344);
			((System.ComponentModel.ISupportInitialize)(this.desoneracoesGrid)).EndInit();
			this.desoneracaoPanel.ResumeLayout(false);
			this.desoneracaoPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private WK.Windows.Forms.WKGrid desoneracoesGrid;
		private WK.Windows.Forms.ItensEditor desoneracaoItensEditor;
		private WK.Windows.Forms.FormDataBinder desoneracaoFormDataBinder;
		private WK.Windows.Forms.WKGridColumn inicioVigenciaGridColumn;
		private WK.Windows.Forms.Validators.FormValidator desoneracaoFormValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator inicioVigenciaRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator terminoVigenciaRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator centrosCustoRequiredFieldValidator;
		private System.Windows.Forms.Button adicionarButton;
		private System.Windows.Forms.Button alterarButton;
		private System.Windows.Forms.Button removerButton;
		private WK.Windows.Forms.DataTextBox inicioVigenciaTextBox;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.WKPanel desoneracaoPanel;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private System.Windows.Forms.Label label11;
		private CentroCustoTextBoxSelecaoMultipla centroCustoTextBox;
		private WK.Windows.Forms.WKToolTipLabel centroCustoDescricaoLabel;
		private WK.Windows.Forms.WKGridColumn centroCustoGridColumn;
		private WK.Windows.Forms.DataTextBox terminoVigenciaTextBox;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKGridColumn terminoVigenciaGridColumn;
	}
}
