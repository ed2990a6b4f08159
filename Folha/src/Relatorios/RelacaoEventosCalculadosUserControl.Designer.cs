using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	partial class RelacaoEventosCalculadosUserControl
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.competenciaInicialLabel = new System.Windows.Forms.Label();
			this.competenciaFinalLabe = new System.Windows.Forms.Label();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.DescriçãoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoEventosLabel = new System.Windows.Forms.Label();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.labelOrdenarEmpregados = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
			this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
			this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
			this.tipoOrdenacaoEventoComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoEventoComboBox();
			this.competenciaFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
			this.competenciaInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
			this.motivoLabel = new System.Windows.Forms.Label();
			this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
			this.valorRefCheckBox = new System.Windows.Forms.CheckBox();
			this.labelReferenciaDescricao = new System.Windows.Forms.Label();
			this.referenciaLabel = new System.Windows.Forms.Label();
			this.competenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
			this.somenteSimuladosCheckBox = new System.Windows.Forms.CheckBox();
			this.rateioCCCheckBox = new System.Windows.Forms.CheckBox();
			this.rubricaTextBox = new ELDETEC.Radar.Windows.EventoTextBoxSelecaoMultipla();
			this.descricaoRubricaLabel = new System.Windows.Forms.Label();
			this.eventoLabel = new System.Windows.Forms.Label();
			this.semQuebraPagCheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// competenciaInicialLabel
			// 
			this.competenciaInicialLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.competenciaInicialLabel, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.competenciaInicialLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.competenciaInicialLabel, null);
			this.competenciaInicialLabel.Location = new System.Drawing.Point(16, 24);
			this.competenciaInicialLabel.Name = "competenciaInicialLabel";
			this.competenciaInicialLabel.Size = new System.Drawing.Size(45, 13);
			this.competenciaInicialLabel.TabIndex = 0;
			this.competenciaInicialLabel.Text = "Cálculo:";
			// 
			// competenciaFinalLabe
			// 
			this.competenciaFinalLabe.AutoSize = true;
			this.formDataBinder.SetBindActions(this.competenciaFinalLabe, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.competenciaFinalLabe, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.competenciaFinalLabe, null);
			this.competenciaFinalLabe.Location = new System.Drawing.Point(215, 24);
			this.competenciaFinalLabe.Name = "competenciaFinalLabe";
			this.competenciaFinalLabe.Size = new System.Drawing.Size(25, 13);
			this.competenciaFinalLabe.TabIndex = 2;
			this.competenciaFinalLabe.Text = "até:";
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// DescriçãoGridColumn
			// 
			this.DescriçãoGridColumn.MappingName = "Descricao";
			this.DescriçãoGridColumn.Text = "Descrição";
			// 
			// tipoEventosLabel
			// 
			this.tipoEventosLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.tipoEventosLabel, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.tipoEventosLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.tipoEventosLabel, null);
			this.tipoEventosLabel.Location = new System.Drawing.Point(16, 130);
			this.tipoEventosLabel.Name = "tipoEventosLabel";
			this.tipoEventosLabel.Size = new System.Drawing.Size(88, 13);
			this.tipoEventosLabel.TabIndex = 11;
			this.tipoEventosLabel.Text = "Ordenar rubricas:";
			// 
			// labelOrdenarEmpregados
			// 
			this.labelOrdenarEmpregados.AutoSize = true;
			this.formDataBinder.SetBindActions(this.labelOrdenarEmpregados, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.labelOrdenarEmpregados, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.labelOrdenarEmpregados, null);
			this.labelOrdenarEmpregados.Location = new System.Drawing.Point(16, 157);
			this.labelOrdenarEmpregados.Name = "labelOrdenarEmpregados";
			this.labelOrdenarEmpregados.Size = new System.Drawing.Size(109, 13);
			this.labelOrdenarEmpregados.TabIndex = 13;
			this.labelOrdenarEmpregados.Text = "Ordenar empregados:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.label4.Location = new System.Drawing.Point(16, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Tipo Folha:";
			// 
			// multiJanelaCheckBox
			// 
			this.multiJanelaCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.multiJanelaCheckBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.multiJanelaCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.multiJanelaCheckBox, null);
			this.multiJanelaCheckBox.Location = new System.Drawing.Point(19, 225);
			this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
			this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
			this.multiJanelaCheckBox.TabIndex = 19;
			this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
			// 
			// tipoFolhaComboBox
			// 
			this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.tipoFolhaComboBox, null);
			this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
			this.tipoFolhaComboBox.Filtro = new string[0];
			this.tipoFolhaComboBox.FormattingEnabled = true;
			this.tipoFolhaComboBox.Location = new System.Drawing.Point(140, 42);
			this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
			this.tipoFolhaComboBox.Size = new System.Drawing.Size(174, 21);
			this.tipoFolhaComboBox.TabIndex = 5;
			this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
			// 
			// tipoOrdenacaoFuncionarioComboBox
			// 
			this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoOrdenacaoFuncionarioComboBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.tipoOrdenacaoFuncionarioComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.tipoOrdenacaoFuncionarioComboBox, null);
			this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
			this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(140, 149);
			this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
			this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
			this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 14;
			// 
			// tipoOrdenacaoEventoComboBox
			// 
			this.tipoOrdenacaoEventoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoOrdenacaoEventoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoOrdenacaoEventoComboBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.tipoOrdenacaoEventoComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.tipoOrdenacaoEventoComboBox, null);
			this.tipoOrdenacaoEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoOrdenacaoEventoComboBox.Filtro = new string[0];
			this.tipoOrdenacaoEventoComboBox.Location = new System.Drawing.Point(140, 122);
			this.tipoOrdenacaoEventoComboBox.Name = "tipoOrdenacaoEventoComboBox";
			this.tipoOrdenacaoEventoComboBox.Size = new System.Drawing.Size(136, 21);
			this.tipoOrdenacaoEventoComboBox.TabIndex = 12;
			// 
			// competenciaFinalTextBox
			// 
			this.formDataBinder.SetBindActions(this.competenciaFinalTextBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.competenciaFinalTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.competenciaFinalTextBox, null);
			this.competenciaFinalTextBox.Location = new System.Drawing.Point(247, 16);
			this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
			this.competenciaFinalTextBox.Size = new System.Drawing.Size(68, 20);
			this.competenciaFinalTextBox.TabIndex = 3;
			this.competenciaFinalTextBox.Text = "00/0000";
			// 
			// competenciaInicialTextBox
			// 
			this.formDataBinder.SetBindActions(this.competenciaInicialTextBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.competenciaInicialTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.competenciaInicialTextBox, null);
			this.competenciaInicialTextBox.Location = new System.Drawing.Point(140, 16);
			this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
			this.competenciaInicialTextBox.Size = new System.Drawing.Size(68, 20);
			this.competenciaInicialTextBox.TabIndex = 1;
			this.competenciaInicialTextBox.Text = "00/0000";
			// 
			// motivoLabel
			// 
			this.motivoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.motivoLabel, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.motivoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.motivoLabel, null);
			this.motivoLabel.Location = new System.Drawing.Point(16, 77);
			this.motivoLabel.Name = "motivoLabel";
			this.motivoLabel.Size = new System.Drawing.Size(42, 13);
			this.motivoLabel.TabIndex = 6;
			this.motivoLabel.Text = "Motivo:";
			// 
			// tipoMotivoComplementarComboBox
			// 
			this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoMotivoComplementarComboBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.tipoMotivoComplementarComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.tipoMotivoComplementarComboBox, null);
			this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoMotivoComplementarComboBox.Enabled = false;
			this.tipoMotivoComplementarComboBox.Filtro = new string[0];
			this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
			this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(140, 69);
			this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
			this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(216, 21);
			this.tipoMotivoComplementarComboBox.TabIndex = 7;
			// 
			// valorRefCheckBox
			// 
			this.valorRefCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.valorRefCheckBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.valorRefCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.valorRefCheckBox, null);
			this.valorRefCheckBox.Location = new System.Drawing.Point(19, 202);
			this.valorRefCheckBox.Name = "valorRefCheckBox";
			this.valorRefCheckBox.Size = new System.Drawing.Size(204, 17);
			this.valorRefCheckBox.TabIndex = 18;
			this.valorRefCheckBox.Text = "Listar somente referência das rubricas";
			this.valorRefCheckBox.UseVisualStyleBackColor = true;
			this.valorRefCheckBox.Visible = false;
			// 
			// labelReferenciaDescricao
			// 
			this.formDataBinder.SetBindActions(this.labelReferenciaDescricao, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.labelReferenciaDescricao, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.labelReferenciaDescricao, null);
			this.labelReferenciaDescricao.Location = new System.Drawing.Point(214, 96);
			this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
			this.labelReferenciaDescricao.Size = new System.Drawing.Size(142, 20);
			this.labelReferenciaDescricao.TabIndex = 10;
			// 
			// referenciaLabel
			// 
			this.referenciaLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.referenciaLabel, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.referenciaLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.referenciaLabel, null);
			this.referenciaLabel.Location = new System.Drawing.Point(16, 103);
			this.referenciaLabel.Name = "referenciaLabel";
			this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
			this.referenciaLabel.TabIndex = 8;
			this.referenciaLabel.Text = "Referência:";
			// 
			// competenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.competenciaTextBox, null);
			this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
			this.competenciaTextBox.Enabled = false;
			this.competenciaTextBox.GeneroMasculino = true;
			this.competenciaTextBox.Location = new System.Drawing.Point(140, 96);
			this.competenciaTextBox.Name = "competenciaTextBox";
			this.competenciaTextBox.Size = new System.Drawing.Size(66, 20);
			this.competenciaTextBox.TabIndex = 9;
			// 
			// somenteSimuladosCheckBox
			// 
			this.somenteSimuladosCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.somenteSimuladosCheckBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.somenteSimuladosCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.somenteSimuladosCheckBox, null);
			this.somenteSimuladosCheckBox.Location = new System.Drawing.Point(19, 248);
			this.somenteSimuladosCheckBox.Name = "somenteSimuladosCheckBox";
			this.somenteSimuladosCheckBox.Size = new System.Drawing.Size(159, 17);
			this.somenteSimuladosCheckBox.TabIndex = 21;
			this.somenteSimuladosCheckBox.Text = "Somente cálculos simulados";
			this.somenteSimuladosCheckBox.UseVisualStyleBackColor = true;
			// 
			// rateioCCCheckBox
			// 
			this.rateioCCCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.rateioCCCheckBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.rateioCCCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.rateioCCCheckBox, null);
			this.rateioCCCheckBox.Location = new System.Drawing.Point(19, 225);
			this.rateioCCCheckBox.Name = "rateioCCCheckBox";
			this.rateioCCCheckBox.Size = new System.Drawing.Size(175, 17);
			this.rateioCCCheckBox.TabIndex = 20;
			this.rateioCCCheckBox.Text = "Listar rateio por centro de custo";
			this.rateioCCCheckBox.UseVisualStyleBackColor = true;
			// 
			// rubricaTextBox
			// 
			this.formDataBinder.SetBindActions(this.rubricaTextBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.rubricaTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.rubricaTextBox, null);
			this.rubricaTextBox.DescricaoLabel = this.descricaoRubricaLabel;
			this.rubricaTextBox.GeneroMasculino = true;
			this.rubricaTextBox.Location = new System.Drawing.Point(140, 176);
			this.rubricaTextBox.Name = "rubricaTextBox";
			this.rubricaTextBox.Size = new System.Drawing.Size(100, 20);
			this.rubricaTextBox.TabIndex = 16;
			this.rubricaTextBox.TemBotaoF4 = true;
			this.rubricaTextBox.ZeroComoTodos = false;
			// 
			// descricaoRubricaLabel
			// 
			this.formDataBinder.SetBindActions(this.descricaoRubricaLabel, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.descricaoRubricaLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.descricaoRubricaLabel, null);
			this.descricaoRubricaLabel.Location = new System.Drawing.Point(247, 182);
			this.descricaoRubricaLabel.Name = "descricaoRubricaLabel";
			this.descricaoRubricaLabel.Size = new System.Drawing.Size(109, 14);
			this.descricaoRubricaLabel.TabIndex = 17;
			// 
			// eventoLabel
			// 
			this.eventoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.eventoLabel, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.eventoLabel, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.eventoLabel, null);
			this.eventoLabel.Location = new System.Drawing.Point(16, 183);
			this.eventoLabel.Name = "eventoLabel";
			this.eventoLabel.Size = new System.Drawing.Size(47, 13);
			this.eventoLabel.TabIndex = 15;
			this.eventoLabel.Text = "Rubrica:";
			// 
			// semQuebraPagCheckBox
			// 
			this.semQuebraPagCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.semQuebraPagCheckBox, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this.semQuebraPagCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.semQuebraPagCheckBox, null);
			this.semQuebraPagCheckBox.Location = new System.Drawing.Point(19, 271);
			this.semQuebraPagCheckBox.Name = "semQuebraPagCheckBox";
			this.semQuebraPagCheckBox.Size = new System.Drawing.Size(197, 17);
			this.semQuebraPagCheckBox.TabIndex = 22;
			this.semQuebraPagCheckBox.Text = "Listar sem quebra de página por filial";
			this.semQuebraPagCheckBox.UseVisualStyleBackColor = true;
			// 
			// RelacaoEventosCalculadosUserControl
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.GetData);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.semQuebraPagCheckBox);
			this.Controls.Add(this.descricaoRubricaLabel);
			this.Controls.Add(this.eventoLabel);
			this.Controls.Add(this.rateioCCCheckBox);
			this.Controls.Add(this.somenteSimuladosCheckBox);
			this.Controls.Add(this.labelReferenciaDescricao);
			this.Controls.Add(this.referenciaLabel);
			this.Controls.Add(this.valorRefCheckBox);
			this.Controls.Add(this.motivoLabel);
			this.Controls.Add(this.tipoMotivoComplementarComboBox);
			this.Controls.Add(this.multiJanelaCheckBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tipoFolhaComboBox);
			this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
			this.Controls.Add(this.labelOrdenarEmpregados);
			this.Controls.Add(this.tipoOrdenacaoEventoComboBox);
			this.Controls.Add(this.tipoEventosLabel);
			this.Controls.Add(this.competenciaFinalLabe);
			this.Controls.Add(this.competenciaInicialLabel);
			this.Controls.Add(this.competenciaFinalTextBox);
			this.Controls.Add(this.competenciaInicialTextBox);
			this.Controls.Add(this.competenciaTextBox);
			this.Controls.Add(this.rubricaTextBox);
			this.Name = "RelacaoEventosCalculadosUserControl";
			this.Size = new System.Drawing.Size(402, 299);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public CompetenciaTextBox competenciaInicialTextBox;
		public CompetenciaTextBox competenciaFinalTextBox;
		private System.Windows.Forms.Label competenciaInicialLabel;
		private System.Windows.Forms.Label competenciaFinalLabe;
		private System.Windows.Forms.Label tipoEventosLabel;
		private TipoOrdenacaoEventoComboBox tipoOrdenacaoEventoComboBox;
		private FormDataBinder formDataBinder;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn DescriçãoGridColumn;
		private TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
		private System.Windows.Forms.Label labelOrdenarEmpregados;
		private TipoFolhaComboBox tipoFolhaComboBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox multiJanelaCheckBox;
		private System.Windows.Forms.Label motivoLabel;
		private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
		private System.Windows.Forms.CheckBox valorRefCheckBox;
		private System.Windows.Forms.Label labelReferenciaDescricao;
		private System.Windows.Forms.Label referenciaLabel;
		private CalculoTextBox competenciaTextBox;

		public bool EhValorReferencia
		{
			get { return this.valorRefCheckBox.Checked; }			
		}
		public bool GerarMultiJanelas
		{
			get { return this.multiJanelaCheckBox.Checked; }
		}
		
		public ELDETEC.Radar.Objetos.TipoOrdenacaoEvento TipoOrdenaçaoEvento
		{
			get { return this.tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado; }
		}

		public ELDETEC.Radar.Objetos.TipoMotivoComplementar TipoMotivoComplementar
		{
			get { return this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado; }
		}

		public ELDETEC.Radar.Objetos.TipoOrdenacaoFuncionario TipoOrdenacaoFuncionarioSelecionada
		{
			get { return this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
		}

		public ELDETEC.Radar.Objetos.TipoFolha TipoFolhaSelecionada
		{
			get { return this.tipoFolhaComboBox.TipoFolhaSelecionado; }
		}

		private System.Windows.Forms.CheckBox somenteSimuladosCheckBox;
		private System.Windows.Forms.CheckBox rateioCCCheckBox;
		private ELDETEC.Radar.Windows.EventoTextBoxSelecaoMultipla rubricaTextBox;
		private System.Windows.Forms.Label eventoLabel;
		private System.Windows.Forms.CheckBox semQuebraPagCheckBox;
		private System.Windows.Forms.Label descricaoRubricaLabel;
		
		public System.Collections.Generic.IEnumerable<ushort> IdsEventosSelecionados
		{
			get { return this.rubricaTextBox.GetIdsSelecionados<ushort>(); }
		}

		public WK.Competencia CompetenciaCalculoInicial
		{
			get { return this.competenciaInicialTextBox.Competencia; }
		}

		public WK.Competencia CompetenciaCalculoFinal
		{
			get { return this.competenciaFinalTextBox.Competencia; }
		}

		public WK.Competencia CompetenciaReferencia
		{
			get { return competenciaTextBox.CompetenciaSelecionada; }
		}

		public uint IdCalculoReferencia
		{
			get { return (this.competenciaTextBox.CalculoSelecionado != null) ? this.competenciaTextBox.IdCalculo : 0; }
		}

		public bool ListarRateioCentroCusto
		{
			get { return rateioCCCheckBox.Checked; }
		}

		public ELDETEC.Radar.Objetos.EventoSistema[] EventosSelecionados
		{
			get { return System.Linq.Enumerable.ToArray(rubricaTextBox.ItensSelecionados); }
			set { rubricaTextBox.ItensSelecionados = value; }
		}

		public bool SomenteSimulados
		{
			get { return somenteSimuladosCheckBox.Checked; }
		}

		public bool ListarSemQuebraPag
		{
			get { return semQuebraPagCheckBox.Checked; }
		}
	}
}
