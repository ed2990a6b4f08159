namespace DFEvProg
{
	partial class LancamentoEmpregadoPorCompetenciaUserControl
	{
		/// <summary> 
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				RemoveFormValidator();

				ELDETEC.Radar.RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
				ELDETEC.Radar.RadarInstance.FechouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnFechouEmpresa);
			}


			base.Dispose(disposing);
		}

		#region Código gerado pelo Windows Form Designer

		/// <summary> 
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.descEmpregadoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.eventosGroupBox = new System.Windows.Forms.GroupBox();
            this.observacoesTextBox = new WK.Windows.Forms.WKTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.descRefLabel = new System.Windows.Forms.Label();
            this.tipoTratamentoRedundanciaComboBox = new ELDETEC.Radar.Windows.TipoTratamentoRedundanciaComboBox();
            this.descCentroCustoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descEventoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.centroCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBox();
            this.removerButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.alterarButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.eventoTextBox = new ELDETEC.Radar.Windows.EventoTextBox();
            this.evtosProgsGrid = new WK.Windows.Forms.WKGrid();
            this.codEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.vlrRefGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.vlrCalcGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.codCentroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descCentroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.origemGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.obsEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.compInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.eventoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.tipoTratamentoRedundanciaCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.evtoProgItensEditor = new WK.Windows.Forms.ItensEditor();
            this.valorCalculoTextBox = new ELDETEC.Radar.Windows.ValorRegraControl();
            this.valorReferenciaTextBox = new ELDETEC.Radar.Windows.ValorRegraControl();
            this.valorReferenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.valorCalculadoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.eventosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.evtosProgsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // descEmpregadoLabel
            // 
            this.descEmpregadoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.descEmpregadoLabel, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.descEmpregadoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descEmpregadoLabel, null);
            this.descEmpregadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descEmpregadoLabel.Location = new System.Drawing.Point(170, 10);
            this.descEmpregadoLabel.Name = "descEmpregadoLabel";
            this.descEmpregadoLabel.Size = new System.Drawing.Size(377, 13);
            this.descEmpregadoLabel.TabIndex = 2;
            // 
            // eventosGroupBox
            // 
            this.eventosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.eventosGroupBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.eventosGroupBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.eventosGroupBox, null);
            this.eventosGroupBox.Controls.Add(this.observacoesTextBox);
            this.eventosGroupBox.Controls.Add(this.label11);
            this.eventosGroupBox.Controls.Add(this.descRefLabel);
            this.eventosGroupBox.Controls.Add(this.valorCalculoTextBox);
            this.eventosGroupBox.Controls.Add(this.valorReferenciaTextBox);
            this.eventosGroupBox.Controls.Add(this.tipoTratamentoRedundanciaComboBox);
            this.eventosGroupBox.Controls.Add(this.descCentroCustoLabel);
            this.eventosGroupBox.Controls.Add(this.descEventoLabel);
            this.eventosGroupBox.Controls.Add(this.centroCustoTextBox);
            this.eventosGroupBox.Controls.Add(this.removerButton);
            this.eventosGroupBox.Controls.Add(this.label6);
            this.eventosGroupBox.Controls.Add(this.alterarButton);
            this.eventosGroupBox.Controls.Add(this.adicionarButton);
            this.eventosGroupBox.Controls.Add(this.label10);
            this.eventosGroupBox.Controls.Add(this.label9);
            this.eventosGroupBox.Controls.Add(this.label8);
            this.eventosGroupBox.Controls.Add(this.label7);
            this.eventosGroupBox.Controls.Add(this.eventoTextBox);
            this.eventosGroupBox.Controls.Add(this.evtosProgsGrid);
            this.eventosGroupBox.Enabled = false;
            this.eventosGroupBox.Location = new System.Drawing.Point(6, 82);
            this.eventosGroupBox.Name = "eventosGroupBox";
            this.eventosGroupBox.Size = new System.Drawing.Size(541, 355);
            this.eventosGroupBox.TabIndex = 9;
            this.eventosGroupBox.TabStop = false;
            this.eventosGroupBox.Text = "Rubricas";
            // 
            // observacoesTextBox
            // 
            this.observacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.observacoesTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.observacoesTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.observacoesTextBox, "");
            this.observacoesTextBox.Location = new System.Drawing.Point(92, 276);
            this.observacoesTextBox.Multiline = true;
            this.observacoesTextBox.Name = "observacoesTextBox";
            this.observacoesTextBox.Size = new System.Drawing.Size(443, 36);
            this.observacoesTextBox.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.label11.Location = new System.Drawing.Point(4, 276);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Observações:";
            // 
            // descRefLabel
            // 
            this.descRefLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.descRefLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.descRefLabel, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.descRefLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descRefLabel, null);
            this.descRefLabel.Location = new System.Drawing.Point(168, 256);
            this.descRefLabel.Name = "descRefLabel";
            this.descRefLabel.Size = new System.Drawing.Size(0, 13);
            this.descRefLabel.TabIndex = 8;
            // 
            // valorCalculoTextBox
            // 
            this.valorCalculoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.formDataBinder.SetBindActions(this.valorCalculoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.valorCalculoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.valorCalculoTextBox, null);
            this.valorCalculoTextBox.Location = new System.Drawing.Point(254, 249);
            this.valorCalculoTextBox.Name = "valorCalculoTextBox";
            this.valorCalculoTextBox.Size = new System.Drawing.Size(70, 23);
            this.valorCalculoTextBox.TabIndex = 10;
            this.valorCalculoTextBox.Valor = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // valorReferenciaTextBox
            // 
            this.valorReferenciaTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.formDataBinder.SetBindActions(this.valorReferenciaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.valorReferenciaTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.valorReferenciaTextBox, null);
            this.valorReferenciaTextBox.DescricaoLabel = this.descRefLabel;
            this.valorReferenciaTextBox.Location = new System.Drawing.Point(92, 249);
            this.valorReferenciaTextBox.Name = "valorReferenciaTextBox";
            this.valorReferenciaTextBox.Size = new System.Drawing.Size(70, 23);
            this.valorReferenciaTextBox.TabIndex = 7;
            this.valorReferenciaTextBox.Valor = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tipoTratamentoRedundanciaComboBox
            // 
            this.tipoTratamentoRedundanciaComboBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tipoTratamentoRedundanciaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTratamentoRedundanciaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoTratamentoRedundanciaComboBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.tipoTratamentoRedundanciaComboBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.tipoTratamentoRedundanciaComboBox, "");
            this.tipoTratamentoRedundanciaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTratamentoRedundanciaComboBox.Filtro = new string[0];
            this.tipoTratamentoRedundanciaComboBox.FormattingEnabled = true;
            this.tipoTratamentoRedundanciaComboBox.Location = new System.Drawing.Point(92, 222);
            this.tipoTratamentoRedundanciaComboBox.Name = "tipoTratamentoRedundanciaComboBox";
            this.tipoTratamentoRedundanciaComboBox.Size = new System.Drawing.Size(210, 21);
            this.tipoTratamentoRedundanciaComboBox.TabIndex = 5;
            // 
            // descCentroCustoLabel
            // 
            this.descCentroCustoLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.descCentroCustoLabel, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.descCentroCustoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descCentroCustoLabel, null);
            this.descCentroCustoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descCentroCustoLabel.Location = new System.Drawing.Point(511, 253);
            this.descCentroCustoLabel.Name = "descCentroCustoLabel";
            this.descCentroCustoLabel.Size = new System.Drawing.Size(24, 16);
            this.descCentroCustoLabel.TabIndex = 13;
            // 
            // descEventoLabel
            // 
            this.descEventoLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.descEventoLabel, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.descEventoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.descEventoLabel, null);
            this.descEventoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descEventoLabel.Location = new System.Drawing.Point(166, 200);
            this.descEventoLabel.Name = "descEventoLabel";
            this.descEventoLabel.Size = new System.Drawing.Size(369, 16);
            this.descEventoLabel.TabIndex = 3;
            // 
            // centroCustoTextBox
            // 
            this.centroCustoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.formDataBinder.SetBindActions(this.centroCustoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.centroCustoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.centroCustoTextBox, null);
            this.centroCustoTextBox.DescricaoLabel = this.descCentroCustoLabel;
            this.centroCustoTextBox.GeneroMasculino = true;
            this.centroCustoTextBox.Location = new System.Drawing.Point(438, 249);
            this.centroCustoTextBox.Name = "centroCustoTextBox";
            this.centroCustoTextBox.Size = new System.Drawing.Size(70, 20);
            this.centroCustoTextBox.TabIndex = 12;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(460, 322);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 18;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.label6.Location = new System.Drawing.Point(4, 230);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Redundância:";
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(379, 322);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 17;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(298, 322);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 16;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.label10.Location = new System.Drawing.Point(337, 256);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Centro de Custo:";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.label9.Location = new System.Drawing.Point(214, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Valor:";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.label8.Location = new System.Drawing.Point(4, 256);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Referência:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.label7.Location = new System.Drawing.Point(4, 203);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Rubrica:";
            // 
            // eventoTextBox
            // 
            this.eventoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.formDataBinder.SetBindActions(this.eventoTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.eventoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.eventoTextBox, null);
            this.eventoTextBox.DescricaoLabel = this.descEventoLabel;
            this.eventoTextBox.GeneroMasculino = true;
            this.eventoTextBox.Location = new System.Drawing.Point(92, 196);
            this.eventoTextBox.Name = "eventoTextBox";
            this.eventoTextBox.Size = new System.Drawing.Size(68, 20);
            this.eventoTextBox.TabIndex = 2;
            this.eventoTextBox.TiposEvento = new ELDETEC.Radar.Objetos.TipoEvento[0];
            this.eventoTextBox.RegistroChanged += new System.EventHandler(this.eventoTextBox_RegistroChanged);
            // 
            // evtosProgsGrid
            // 
            this.evtosProgsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.evtosProgsGrid, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.evtosProgsGrid, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.evtosProgsGrid, null);
            this.evtosProgsGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codEventoGridColumn,
            this.descEventoGridColumn,
            this.vlrRefGridColumn,
            this.vlrCalcGridColumn,
            this.codCentroCustoGridColumn,
            this.descCentroCustoGridColumn,
            this.origemGridColumn,
            this.obsEventoGridColumn});
            this.evtosProgsGrid.Location = new System.Drawing.Point(7, 20);
            this.evtosProgsGrid.Name = "evtosProgsGrid";
            this.evtosProgsGrid.Size = new System.Drawing.Size(528, 168);
            this.evtosProgsGrid.TabIndex = 0;
            this.evtosProgsGrid.TabStop = false;
            this.evtosProgsGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.evtosProgsGrid_LoadCellStyle);
            // 
            // codEventoGridColumn
            // 
            this.codEventoGridColumn.DefaultWidth = 65;
            this.codEventoGridColumn.MappingName = null;
            this.codEventoGridColumn.Text = "Cód. Rub.";
            // 
            // descEventoGridColumn
            // 
            this.descEventoGridColumn.DefaultWidth = 150;
            this.descEventoGridColumn.MappingName = null;
            this.descEventoGridColumn.Text = "Rubrica";
            // 
            // vlrRefGridColumn
            // 
            this.vlrRefGridColumn.DefaultWidth = 80;
            this.vlrRefGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.vlrRefGridColumn.MappingName = "EvtoProgramado.ValorReferencia";
            this.vlrRefGridColumn.Text = "Referência";
            // 
            // vlrCalcGridColumn
            // 
            this.vlrCalcGridColumn.DefaultWidth = 80;
            this.vlrCalcGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.vlrCalcGridColumn.MappingName = "EvtoProgramado.ValorCalculo";
            this.vlrCalcGridColumn.Text = "Valor";
            // 
            // codCentroCustoGridColumn
            // 
            this.codCentroCustoGridColumn.DefaultWidth = 50;
            this.codCentroCustoGridColumn.MappingName = null;
            this.codCentroCustoGridColumn.Text = "Cód. C.C.";
            // 
            // descCentroCustoGridColumn
            // 
            this.descCentroCustoGridColumn.DefaultWidth = 150;
            this.descCentroCustoGridColumn.MappingName = null;
            this.descCentroCustoGridColumn.Text = "Centro de Custo";
            // 
            // origemGridColumn
            // 
            this.origemGridColumn.MappingName = null;
            this.origemGridColumn.Text = "Origem";
            // 
            // obsEventoGridColumn
            // 
            this.obsEventoGridColumn.DefaultWidth = 200;
            this.obsEventoGridColumn.MappingName = "EvtoProgramado.Observacao";
            this.obsEventoGridColumn.Text = "Observação";
            // 
            // referenciaTextBox
            // 
            this.formDataBinder.SetBindActions(this.referenciaTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.referenciaTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.referenciaTextBox, "");
            this.referenciaTextBox.Enabled = false;
            this.referenciaTextBox.Location = new System.Drawing.Point(374, 56);
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.Size = new System.Drawing.Size(70, 20);
            this.referenciaTextBox.TabIndex = 8;
            this.referenciaTextBox.Text = "00/0000";
            this.referenciaTextBox.Validated += new System.EventHandler(this.referenciaTextBox_Validated);
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.tipoFolhaComboBox, "");
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Adiantamento Salarial",
        "13º Salário Integral",
        "Adiantamento 13º Salário",
        "Participação nos Resultados",
        "Férias",
        "Rescisão"};
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(94, 55);
            this.tipoFolhaComboBox.MaxDropDownItems = 10;
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(189, 21);
            this.tipoFolhaComboBox.TabIndex = 6;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(302, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Referência:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(3, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Tipo Folha:";
            // 
            // compInicialTextBox
            // 
            this.formDataBinder.SetBindActions(this.compInicialTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.compInicialTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.compInicialTextBox, "");
            this.compInicialTextBox.Location = new System.Drawing.Point(94, 29);
            this.compInicialTextBox.Name = "compInicialTextBox";
            this.compInicialTextBox.Size = new System.Drawing.Size(70, 20);
            this.compInicialTextBox.TabIndex = 4;
            this.compInicialTextBox.Text = "00/0000";
            this.compInicialTextBox.Validated += new System.EventHandler(this.compInicialTextBox_Validated);
            // 
            // funcionarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.descEmpregadoLabel;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(94, 3);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(70, 20);
            this.funcionarioTextBox.TabIndex = 1;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(3, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Competência:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Empregado:";
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.eventoRequiredFieldValidator,
            this.tipoTratamentoRedundanciaCompareValidator,
            this.valorReferenciaCustomValidator,
            this.valorCalculadoCustomValidator});
            // 
            // eventoRequiredFieldValidator
            // 
            this.eventoRequiredFieldValidator.ControlToValidate = this.eventoTextBox;
            this.eventoRequiredFieldValidator.CustomMessage = false;
            this.eventoRequiredFieldValidator.Enabled = true;
            this.eventoRequiredFieldValidator.ErrorMessage = "Campo \"Rubrica\" deve ser informado.";
            // 
            // tipoTratamentoRedundanciaCompareValidator
            // 
            this.tipoTratamentoRedundanciaCompareValidator.ControlToValidate = this.tipoTratamentoRedundanciaComboBox;
            this.tipoTratamentoRedundanciaCompareValidator.CustomMessage = false;
            this.tipoTratamentoRedundanciaCompareValidator.Enabled = true;
            this.tipoTratamentoRedundanciaCompareValidator.ErrorMessage = "Campo \"Redundância\" deve ser informado.";
            this.tipoTratamentoRedundanciaCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // evtoProgItensEditor
            // 
            this.evtoProgItensEditor.AdicionarButton = this.adicionarButton;
            this.evtoProgItensEditor.AlterarButton = this.alterarButton;
            this.evtoProgItensEditor.Grid = this.evtosProgsGrid;
            this.evtoProgItensEditor.RemoverButton = this.removerButton;
            this.evtoProgItensEditor.TipoDadoEdicao = null;
            this.evtoProgItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.evtoProgItensEditor_Acao);
            // 
            // valorReferenciaCustomValidator
            // 
            this.valorReferenciaCustomValidator.ControlToValidate = this.valorReferenciaTextBox;
            this.valorReferenciaCustomValidator.CustomMessage = false;
            this.valorReferenciaCustomValidator.Enabled = true;
            this.valorReferenciaCustomValidator.ErrorMessage = "Campo \"Referência\" deve ser informado.";
            this.valorReferenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorReferenciaCustomValidator_CustomValidation);
            // 
            // valorCalculadoCustomValidator
            // 
            this.valorCalculadoCustomValidator.ControlToValidate = this.valorCalculoTextBox;
            this.valorCalculadoCustomValidator.CustomMessage = false;
            this.valorCalculadoCustomValidator.Enabled = true;
            this.valorCalculadoCustomValidator.ErrorMessage = "Campo \"Valor\" deve ser informado.";
            this.valorCalculadoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorCalculoCustomValidator_CustomValidation);
            // 
            // LancamentoEmpregadoPorCompetenciaUserControl
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.descEmpregadoLabel);
            this.Controls.Add(this.eventosGroupBox);
            this.Controls.Add(this.compInicialTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.funcionarioTextBox);
            this.Controls.Add(this.referenciaTextBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Name = "LancamentoEmpregadoPorCompetenciaUserControl";
            this.Size = new System.Drawing.Size(550, 440);
            this.eventosGroupBox.ResumeLayout(false);
            this.eventosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.evtosProgsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private WK.Windows.Forms.WKToolTipLabel descEmpregadoLabel;
        private System.Windows.Forms.GroupBox eventosGroupBox;
		private System.Windows.Forms.Label descRefLabel;
		private ELDETEC.Radar.Windows.ValorRegraControl valorCalculoTextBox;
		private ELDETEC.Radar.Windows.ValorRegraControl valorReferenciaTextBox;
		private WK.Windows.Forms.WKToolTipLabel descCentroCustoLabel;
		private WK.Windows.Forms.WKToolTipLabel descEventoLabel;
		private ELDETEC.Radar.Windows.CentroCustoTextBox centroCustoTextBox;
		private System.Windows.Forms.Button removerButton;
		private System.Windows.Forms.Button alterarButton;
		private System.Windows.Forms.Button adicionarButton;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private ELDETEC.Radar.Windows.EventoTextBox eventoTextBox;
		private WK.Windows.Forms.WKGrid evtosProgsGrid;
		private ELDETEC.Radar.Windows.TipoTratamentoRedundanciaComboBox tipoTratamentoRedundanciaComboBox;
		private WK.Windows.Forms.CompetenciaTextBox referenciaTextBox;
		private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
		private WK.Windows.Forms.CompetenciaTextBox compInicialTextBox;
		private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.WKGridColumn codEventoGridColumn;
		private WK.Windows.Forms.WKGridColumn descEventoGridColumn;
		private WK.Windows.Forms.WKGridColumn vlrRefGridColumn;
		private WK.Windows.Forms.WKGridColumn vlrCalcGridColumn;
		private WK.Windows.Forms.WKGridColumn codCentroCustoGridColumn;
		private WK.Windows.Forms.WKGridColumn descCentroCustoGridColumn;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.ItensEditor evtoProgItensEditor;
		private WK.Windows.Forms.Validators.RequiredFieldValidator eventoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator valorReferenciaCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator valorCalculadoCustomValidator;
		private WK.Windows.Forms.Validators.CompareValidator tipoTratamentoRedundanciaCompareValidator;
		private WK.Windows.Forms.WKTextBox observacoesTextBox;
		private System.Windows.Forms.Label label11;
		private WK.Windows.Forms.WKGridColumn obsEventoGridColumn;
		private WK.Windows.Forms.WKGridColumn origemGridColumn;
	}
}
