namespace FPDeson
{
   partial class DesoneracaoFilialUserControl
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

      #region Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.desoneracoesGrid = new WK.Windows.Forms.WKGrid();
         this.mesAnoGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.centroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.receitaBrutaGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.exclusoesGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.baseCalculoGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.receitaBrutaContribuicaoGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.receitaDemaisAtividadesGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.aliquotaImpostoGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.valorImpostoGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.tipoDARFGridColumn = new WK.Windows.Forms.WKGridColumn();
         this.desoneracaoItensEditor = new WK.Windows.Forms.ItensEditor();
         this.adicionarButton = new System.Windows.Forms.Button();
         this.alterarButton = new System.Windows.Forms.Button();
         this.removerButton = new System.Windows.Forms.Button();
         this.desoneracaoFormDataBinder = new WK.Windows.Forms.FormDataBinder();
         this.tipoDesoneracaoDARFComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.label5 = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.label8 = new System.Windows.Forms.Label();
         this.label9 = new System.Windows.Forms.Label();
         this.label10 = new System.Windows.Forms.Label();
         this.receitaContribuicaoLabel = new System.Windows.Forms.Label();
         this.receitaDemaisAtividadesLabel = new System.Windows.Forms.Label();
         this.horzSplitter = new WK.Windows.Forms.WKSplitter();
         this.valorImpostoTextBox = new WK.Windows.Forms.WKValorTextBox();
         this.aliquotaTextBox = new WK.Windows.Forms.WKValorTextBox();
         this.receitaDemaisAtividadesTextBox = new WK.Windows.Forms.WKValorTextBox();
         this.receitaContribuicaoTextBox = new WK.Windows.Forms.WKValorTextBox();
         this.baseCalculoTextBox = new WK.Windows.Forms.WKValorTextBox();
         this.exclusoesTextBox = new WK.Windows.Forms.WKValorTextBox();
         this.receitaBrutaTextBox = new WK.Windows.Forms.WKValorTextBox();
         this.mesAnoTextBox = new WK.Windows.Forms.DataTextBox();
         this.label11 = new System.Windows.Forms.Label();
         this.centroCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBox();
         this.centroCustoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
         this.desoneracaoFormValidator = new WK.Windows.Forms.Validators.FormValidator();
         this.competenciaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
         this.aliquotaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
         this.desoneracaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
         this.desoneracaoPanel = new WK.Windows.Forms.WKPanel();
         ((System.ComponentModel.ISupportInitialize)(this.desoneracoesGrid)).BeginInit();
         this.desoneracaoPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // desoneracoesGrid
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.desoneracoesGrid, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.desoneracoesGrid, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.desoneracoesGrid, null);
         this.desoneracoesGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.mesAnoGridColumn,
            this.centroCustoGridColumn,
            this.receitaBrutaGridColumn,
            this.exclusoesGridColumn,
            this.baseCalculoGridColumn,
            this.receitaBrutaContribuicaoGridColumn,
            this.receitaDemaisAtividadesGridColumn,
            this.aliquotaImpostoGridColumn,
            this.valorImpostoGridColumn,
            this.tipoDARFGridColumn});
         this.desoneracoesGrid.Dock = System.Windows.Forms.DockStyle.Top;
         this.desoneracoesGrid.Location = new System.Drawing.Point(0, 0);
         this.desoneracoesGrid.Name = "desoneracoesGrid";
         this.desoneracoesGrid.Size = new System.Drawing.Size(763, 138);
         this.desoneracoesGrid.TabIndex = 0;
         this.desoneracoesGrid.TabStop = false;
         this.desoneracoesGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.desoneracoesGrid_LoadCellStyle);
         // 
         // mesAnoGridColumn
         // 
         this.mesAnoGridColumn.DefaultWidth = 90;
         this.mesAnoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
         this.mesAnoGridColumn.MappingName = "MesAno";
         this.mesAnoGridColumn.Text = "Competência";
         // 
         // centroCustoGridColumn
         // 
         this.centroCustoGridColumn.DefaultWidth = 150;
         this.centroCustoGridColumn.MappingName = null;
         this.centroCustoGridColumn.Text = "Centro de Custo";
         // 
         // receitaBrutaGridColumn
         // 
         this.receitaBrutaGridColumn.DefaultWidth = 140;
         this.receitaBrutaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
         this.receitaBrutaGridColumn.MappingName = "ReceitaBruta";
         this.receitaBrutaGridColumn.Text = "Receita Bruta";
         // 
         // exclusoesGridColumn
         // 
         this.exclusoesGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
         this.exclusoesGridColumn.MappingName = "ExclusoesReceita";
         this.exclusoesGridColumn.Text = "Exclusões";
         // 
         // baseCalculoGridColumn
         // 
         this.baseCalculoGridColumn.DefaultWidth = 140;
         this.baseCalculoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
         this.baseCalculoGridColumn.MappingName = "BaseCalculo";
         this.baseCalculoGridColumn.Text = "Receita Bruta Total";
         // 
         // receitaBrutaContribuicaoGridColumn
         // 
         this.receitaBrutaContribuicaoGridColumn.DefaultWidth = 170;
         this.receitaBrutaContribuicaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
         this.receitaBrutaContribuicaoGridColumn.MappingName = null;
         this.receitaBrutaContribuicaoGridColumn.Text = "Receita Bruta Contribuição";
         // 
         // receitaDemaisAtividadesGridColumn
         // 
         this.receitaDemaisAtividadesGridColumn.DefaultWidth = 170;
         this.receitaDemaisAtividadesGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
         this.receitaDemaisAtividadesGridColumn.MappingName = null;
         this.receitaDemaisAtividadesGridColumn.Text = "Receita Bruta Demais Ativ.";
         // 
         // aliquotaImpostoGridColumn
         // 
         this.aliquotaImpostoGridColumn.DefaultWidth = 110;
         this.aliquotaImpostoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
         this.aliquotaImpostoGridColumn.MappingName = "AliquotaImposto";
         this.aliquotaImpostoGridColumn.Text = "Alíquota Imposto";
         // 
         // valorImpostoGridColumn
         // 
         this.valorImpostoGridColumn.DefaultWidth = 120;
         this.valorImpostoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
         this.valorImpostoGridColumn.MappingName = "ValorImposto";
         this.valorImpostoGridColumn.Text = "Valor Imposto";
         // 
         // tipoDARFGridColumn
         // 
         this.tipoDARFGridColumn.DefaultWidth = 180;
         this.tipoDARFGridColumn.MappingName = "TipoDesoneracaoDARF";
         this.tipoDARFGridColumn.Text = "DARF";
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
         this.desoneracaoFormDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.adicionarButton, null);
         this.adicionarButton.Location = new System.Drawing.Point(524, 286);
         this.adicionarButton.Name = "adicionarButton";
         this.adicionarButton.Size = new System.Drawing.Size(75, 23);
         this.adicionarButton.TabIndex = 22;
         this.adicionarButton.Text = "Adicionar";
         // 
         // alterarButton
         // 
         this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.desoneracaoFormDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.alterarButton, null);
         this.alterarButton.Location = new System.Drawing.Point(604, 286);
         this.alterarButton.Name = "alterarButton";
         this.alterarButton.Size = new System.Drawing.Size(75, 23);
         this.alterarButton.TabIndex = 23;
         this.alterarButton.Text = "A&lterar";
         // 
         // removerButton
         // 
         this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.desoneracaoFormDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.removerButton, null);
         this.removerButton.Location = new System.Drawing.Point(684, 286);
         this.removerButton.Name = "removerButton";
         this.removerButton.Size = new System.Drawing.Size(75, 23);
         this.removerButton.TabIndex = 24;
         this.removerButton.Text = "&Remover";
         // 
         // tipoDesoneracaoDARFComboBox
         // 
         this.tipoDesoneracaoDARFComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         this.tipoDesoneracaoDARFComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.desoneracaoFormDataBinder.SetBindActions(this.tipoDesoneracaoDARFComboBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.tipoDesoneracaoDARFComboBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.tipoDesoneracaoDARFComboBox, "TipoDesoneracaoDARF");
         this.tipoDesoneracaoDARFComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.tipoDesoneracaoDARFComboBox.Filtro = new string[0];
         this.tipoDesoneracaoDARFComboBox.FormattingEnabled = true;
         this.tipoDesoneracaoDARFComboBox.Location = new System.Drawing.Point(278, 252);
         this.tipoDesoneracaoDARFComboBox.Name = "tipoDesoneracaoDARFComboBox";
         this.tipoDesoneracaoDARFComboBox.Size = new System.Drawing.Size(481, 21);
         this.tipoDesoneracaoDARFComboBox.TabIndex = 12;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label1, null);
         this.label1.Location = new System.Drawing.Point(14, 23);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(72, 13);
         this.label1.TabIndex = 13;
         this.label1.Text = "Competência:";
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label2, null);
         this.label2.Location = new System.Drawing.Point(14, 75);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(75, 13);
         this.label2.TabIndex = 14;
         this.label2.Text = "Receita Bruta:";
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label3, null);
         this.label3.Location = new System.Drawing.Point(14, 101);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(126, 13);
         this.label3.TabIndex = 15;
         this.label3.Text = "Exclusões Receita Bruta:";
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label4, null);
         this.label4.Location = new System.Drawing.Point(14, 127);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(102, 13);
         this.label4.TabIndex = 16;
         this.label4.Text = "Receita Bruta Total:";
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label5, null);
         this.label5.Location = new System.Drawing.Point(14, 153);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(207, 13);
         this.label5.TabIndex = 17;
         this.label5.Text = "Receita Bruta Contribuição Previdenciária:";
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label6, null);
         this.label6.Location = new System.Drawing.Point(14, 179);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(165, 13);
         this.label6.TabIndex = 18;
         this.label6.Text = "Receita Bruta Demais Atividades:";
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label7, null);
         this.label7.Location = new System.Drawing.Point(14, 257);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(39, 13);
         this.label7.TabIndex = 21;
         this.label7.Text = "DARF:";
         // 
         // label8
         // 
         this.label8.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label8, null);
         this.label8.Location = new System.Drawing.Point(14, 231);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size(89, 13);
         this.label8.TabIndex = 20;
         this.label8.Text = "Valor do Imposto:";
         // 
         // label9
         // 
         this.label9.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label9, null);
         this.label9.Location = new System.Drawing.Point(14, 205);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size(90, 13);
         this.label9.TabIndex = 19;
         this.label9.Text = "Alíquota Imposto:";
         // 
         // label10
         // 
         this.label10.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label10, null);
         this.label10.Location = new System.Drawing.Point(384, 207);
         this.label10.Name = "label10";
         this.label10.Size = new System.Drawing.Size(15, 13);
         this.label10.TabIndex = 10;
         this.label10.Text = "%";
         // 
         // receitaContribuicaoLabel
         // 
         this.receitaContribuicaoLabel.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.receitaContribuicaoLabel, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.receitaContribuicaoLabel, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.receitaContribuicaoLabel, null);
         this.receitaContribuicaoLabel.Location = new System.Drawing.Point(426, 153);
         this.receitaContribuicaoLabel.Name = "receitaContribuicaoLabel";
         this.receitaContribuicaoLabel.Size = new System.Drawing.Size(51, 13);
         this.receitaContribuicaoLabel.TabIndex = 6;
         this.receitaContribuicaoLabel.Text = "0,0000 %";
         // 
         // receitaDemaisAtividadesLabel
         // 
         this.receitaDemaisAtividadesLabel.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.receitaDemaisAtividadesLabel, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.receitaDemaisAtividadesLabel, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.receitaDemaisAtividadesLabel, null);
         this.receitaDemaisAtividadesLabel.Location = new System.Drawing.Point(426, 179);
         this.receitaDemaisAtividadesLabel.Name = "receitaDemaisAtividadesLabel";
         this.receitaDemaisAtividadesLabel.Size = new System.Drawing.Size(51, 13);
         this.receitaDemaisAtividadesLabel.TabIndex = 8;
         this.receitaDemaisAtividadesLabel.Text = "0,0000 %";
         // 
         // horzSplitter
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.horzSplitter, null);
         this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
         this.horzSplitter.Location = new System.Drawing.Point(0, 138);
         this.horzSplitter.Name = "horzSplitter";
         this.horzSplitter.Size = new System.Drawing.Size(763, 3);
         this.horzSplitter.TabIndex = 1;
         this.horzSplitter.TabStop = false;
         // 
         // valorImpostoTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.valorImpostoTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.valorImpostoTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.valorImpostoTextBox, "ValorImposto");
         this.valorImpostoTextBox.CasasDecimais = ((byte)(2));
         this.valorImpostoTextBox.Location = new System.Drawing.Point(278, 226);
         this.valorImpostoTextBox.MaximoInteiros = 14;
         this.valorImpostoTextBox.Name = "valorImpostoTextBox";
         this.valorImpostoTextBox.ReadOnly = true;
         this.valorImpostoTextBox.Size = new System.Drawing.Size(100, 20);
         this.valorImpostoTextBox.TabIndex = 11;
         this.valorImpostoTextBox.Text = "0,00";
         this.valorImpostoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // aliquotaTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.aliquotaTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.aliquotaTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.aliquotaTextBox, "AliquotaImposto");
         this.aliquotaTextBox.CasasDecimais = ((byte)(2));
         this.aliquotaTextBox.Location = new System.Drawing.Point(278, 200);
         this.aliquotaTextBox.MaximoInteiros = 14;
         this.aliquotaTextBox.Name = "aliquotaTextBox";
         this.aliquotaTextBox.Size = new System.Drawing.Size(100, 20);
         this.aliquotaTextBox.TabIndex = 9;
         this.aliquotaTextBox.Text = "0,00";
         this.aliquotaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.aliquotaTextBox.Validated += new System.EventHandler(this.aliquotaTextBox_Validated);
         // 
         // receitaDemaisAtividadesTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.receitaDemaisAtividadesTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.receitaDemaisAtividadesTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.receitaDemaisAtividadesTextBox, "ReceitaBrutaDemaisAtividades.Valor");
         this.receitaDemaisAtividadesTextBox.CasasDecimais = ((byte)(2));
         this.receitaDemaisAtividadesTextBox.Location = new System.Drawing.Point(278, 174);
         this.receitaDemaisAtividadesTextBox.MaximoInteiros = 14;
         this.receitaDemaisAtividadesTextBox.Name = "receitaDemaisAtividadesTextBox";
         this.receitaDemaisAtividadesTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Percentual;
         this.receitaDemaisAtividadesTextBox.Size = new System.Drawing.Size(138, 20);
         this.receitaDemaisAtividadesTextBox.TabIndex = 7;
         this.receitaDemaisAtividadesTextBox.Text = "0,00";
         this.receitaDemaisAtividadesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.receitaDemaisAtividadesTextBox.TipoValorChanged += new System.EventHandler(this.receitasBrutasTipoValorChanged);
         this.receitaDemaisAtividadesTextBox.Validated += new System.EventHandler(this.receitaDemaisAtividadesTextBox_Validated);
         // 
         // receitaContribuicaoTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.receitaContribuicaoTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.receitaContribuicaoTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.receitaContribuicaoTextBox, "ReceitaBrutaContribuicao.Valor");
         this.receitaContribuicaoTextBox.CasasDecimais = ((byte)(2));
         this.receitaContribuicaoTextBox.Location = new System.Drawing.Point(278, 148);
         this.receitaContribuicaoTextBox.MaximoInteiros = 14;
         this.receitaContribuicaoTextBox.Name = "receitaContribuicaoTextBox";
         this.receitaContribuicaoTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Percentual;
         this.receitaContribuicaoTextBox.Size = new System.Drawing.Size(138, 20);
         this.receitaContribuicaoTextBox.TabIndex = 5;
         this.receitaContribuicaoTextBox.Text = "0,00";
         this.receitaContribuicaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.receitaContribuicaoTextBox.TipoValorChanged += new System.EventHandler(this.receitasBrutasTipoValorChanged);
         this.receitaContribuicaoTextBox.Validated += new System.EventHandler(this.receitaContribuicaoTextBox_Validated);
         // 
         // baseCalculoTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.baseCalculoTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.baseCalculoTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.baseCalculoTextBox, "BaseCalculo");
         this.baseCalculoTextBox.CasasDecimais = ((byte)(2));
         this.baseCalculoTextBox.Location = new System.Drawing.Point(278, 122);
         this.baseCalculoTextBox.MaximoInteiros = 14;
         this.baseCalculoTextBox.Name = "baseCalculoTextBox";
         this.baseCalculoTextBox.ReadOnly = true;
         this.baseCalculoTextBox.Size = new System.Drawing.Size(100, 20);
         this.baseCalculoTextBox.TabIndex = 4;
         this.baseCalculoTextBox.Text = "0,00";
         this.baseCalculoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // exclusoesTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.exclusoesTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.exclusoesTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.exclusoesTextBox, "ExclusoesReceita");
         this.exclusoesTextBox.CasasDecimais = ((byte)(2));
         this.exclusoesTextBox.Location = new System.Drawing.Point(278, 96);
         this.exclusoesTextBox.MaximoInteiros = 14;
         this.exclusoesTextBox.Name = "exclusoesTextBox";
         this.exclusoesTextBox.Size = new System.Drawing.Size(100, 20);
         this.exclusoesTextBox.TabIndex = 3;
         this.exclusoesTextBox.Text = "0,00";
         this.exclusoesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.exclusoesTextBox.Validated += new System.EventHandler(this.valoresReceitaBrutaValidated);
         // 
         // receitaBrutaTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.receitaBrutaTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.receitaBrutaTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.receitaBrutaTextBox, "ReceitaBruta");
         this.receitaBrutaTextBox.CasasDecimais = ((byte)(2));
         this.receitaBrutaTextBox.Location = new System.Drawing.Point(278, 70);
         this.receitaBrutaTextBox.MaximoInteiros = 14;
         this.receitaBrutaTextBox.Name = "receitaBrutaTextBox";
         this.receitaBrutaTextBox.Size = new System.Drawing.Size(100, 20);
         this.receitaBrutaTextBox.TabIndex = 2;
         this.receitaBrutaTextBox.Text = "0,00";
         this.receitaBrutaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.receitaBrutaTextBox.Validated += new System.EventHandler(this.valoresReceitaBrutaValidated);
         // 
         // mesAnoTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.mesAnoTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.mesAnoTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.mesAnoTextBox, "MesAno");
         this.mesAnoTextBox.Location = new System.Drawing.Point(278, 18);
         this.mesAnoTextBox.Name = "mesAnoTextBox";
         this.mesAnoTextBox.Size = new System.Drawing.Size(100, 20);
         this.mesAnoTextBox.TabIndex = 0;
         this.mesAnoTextBox.Text = "00/0000";
         this.mesAnoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.Padrao;
         // 
         // label11
         // 
         this.label11.AutoSize = true;
         this.desoneracaoFormDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.label11, null);
         this.label11.Location = new System.Drawing.Point(14, 49);
         this.label11.Name = "label11";
         this.label11.Size = new System.Drawing.Size(86, 13);
         this.label11.TabIndex = 26;
         this.label11.Text = "Centro de Custo:";
         // 
         // centroCustoTextBox
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this.centroCustoTextBox, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.centroCustoTextBox, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.centroCustoTextBox, "IdCentroCusto");
         this.centroCustoTextBox.DescricaoLabel = this.centroCustoDescricaoLabel;
         this.centroCustoTextBox.GeneroMasculino = true;
         this.centroCustoTextBox.Location = new System.Drawing.Point(278, 44);
         this.centroCustoTextBox.Name = "centroCustoTextBox";
         this.centroCustoTextBox.Size = new System.Drawing.Size(100, 20);
         this.centroCustoTextBox.TabIndex = 1;
         // 
         // centroCustoDescricaoLabel
         // 
         this.centroCustoDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.desoneracaoFormDataBinder.SetBindActions(this.centroCustoDescricaoLabel, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this.centroCustoDescricaoLabel, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this.centroCustoDescricaoLabel, null);
         this.centroCustoDescricaoLabel.Location = new System.Drawing.Point(388, 49);
         this.centroCustoDescricaoLabel.Name = "centroCustoDescricaoLabel";
         this.centroCustoDescricaoLabel.Size = new System.Drawing.Size(366, 13);
         this.centroCustoDescricaoLabel.TabIndex = 27;
         // 
         // desoneracaoFormValidator
         // 
         this.desoneracaoFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.competenciaRequiredFieldValidator,
            this.aliquotaRequiredFieldValidator,
            this.desoneracaoCustomValidator});
         // 
         // competenciaRequiredFieldValidator
         // 
         this.competenciaRequiredFieldValidator.ControlToValidate = this.mesAnoTextBox;
         this.competenciaRequiredFieldValidator.CustomMessage = false;
         this.competenciaRequiredFieldValidator.Enabled = true;
         this.competenciaRequiredFieldValidator.ErrorMessage = "Competência deve ser informada.";
         // 
         // aliquotaRequiredFieldValidator
         // 
         this.aliquotaRequiredFieldValidator.ControlToValidate = this.aliquotaTextBox;
         this.aliquotaRequiredFieldValidator.CustomMessage = false;
         this.aliquotaRequiredFieldValidator.Enabled = true;
         this.aliquotaRequiredFieldValidator.ErrorMessage = "Alíquota do Imposto deve ser informada.";
         // 
         // desoneracaoCustomValidator
         // 
         this.desoneracaoCustomValidator.ControlToValidate = null;
         this.desoneracaoCustomValidator.CustomMessage = false;
         this.desoneracaoCustomValidator.Enabled = true;
         this.desoneracaoCustomValidator.ErrorMessage = null;
         this.desoneracaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.desoneracaoCustomValidator_CustomValidation);
         // 
         // desoneracaoPanel
         // 
         this.desoneracaoPanel.Controls.Add(this.centroCustoDescricaoLabel);
         this.desoneracaoPanel.Controls.Add(this.label11);
         this.desoneracaoPanel.Controls.Add(this.centroCustoTextBox);
         this.desoneracaoPanel.Controls.Add(this.alterarButton);
         this.desoneracaoPanel.Controls.Add(this.removerButton);
         this.desoneracaoPanel.Controls.Add(this.adicionarButton);
         this.desoneracaoPanel.Controls.Add(this.receitaDemaisAtividadesLabel);
         this.desoneracaoPanel.Controls.Add(this.receitaContribuicaoLabel);
         this.desoneracaoPanel.Controls.Add(this.label10);
         this.desoneracaoPanel.Controls.Add(this.label9);
         this.desoneracaoPanel.Controls.Add(this.label8);
         this.desoneracaoPanel.Controls.Add(this.label7);
         this.desoneracaoPanel.Controls.Add(this.label6);
         this.desoneracaoPanel.Controls.Add(this.label5);
         this.desoneracaoPanel.Controls.Add(this.label4);
         this.desoneracaoPanel.Controls.Add(this.label3);
         this.desoneracaoPanel.Controls.Add(this.label2);
         this.desoneracaoPanel.Controls.Add(this.label1);
         this.desoneracaoPanel.Controls.Add(this.tipoDesoneracaoDARFComboBox);
         this.desoneracaoPanel.Controls.Add(this.valorImpostoTextBox);
         this.desoneracaoPanel.Controls.Add(this.aliquotaTextBox);
         this.desoneracaoPanel.Controls.Add(this.receitaDemaisAtividadesTextBox);
         this.desoneracaoPanel.Controls.Add(this.receitaContribuicaoTextBox);
         this.desoneracaoPanel.Controls.Add(this.baseCalculoTextBox);
         this.desoneracaoPanel.Controls.Add(this.exclusoesTextBox);
         this.desoneracaoPanel.Controls.Add(this.receitaBrutaTextBox);
         this.desoneracaoPanel.Controls.Add(this.mesAnoTextBox);
         this.desoneracaoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.desoneracaoPanel.Location = new System.Drawing.Point(0, 138);
         this.desoneracaoPanel.Name = "desoneracaoPanel";
         this.desoneracaoPanel.Size = new System.Drawing.Size(763, 314);
         this.desoneracaoPanel.TabIndex = 1;
         // 
         // DesoneracaoFilialUserControl
         // 
         this.desoneracaoFormDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Default);
         this.desoneracaoFormDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
         this.desoneracaoFormDataBinder.SetBindProperty(this, null);
         this.Controls.Add(this.horzSplitter);
         this.Controls.Add(this.desoneracaoPanel);
         this.Controls.Add(this.desoneracoesGrid);
         this.Name = "DesoneracaoFilialUserControl";
         this.Size = new System.Drawing.Size(763, 452);
         ((System.ComponentModel.ISupportInitialize)(this.desoneracoesGrid)).EndInit();
         this.desoneracaoPanel.ResumeLayout(false);
         this.desoneracaoPanel.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion

      private WK.Windows.Forms.WKGrid desoneracoesGrid;
      private WK.Windows.Forms.ItensEditor desoneracaoItensEditor;
      private WK.Windows.Forms.FormDataBinder desoneracaoFormDataBinder;
      private WK.Windows.Forms.WKGridColumn mesAnoGridColumn;
      private WK.Windows.Forms.WKGridColumn receitaBrutaGridColumn;
      private WK.Windows.Forms.WKGridColumn exclusoesGridColumn;
      private WK.Windows.Forms.WKGridColumn baseCalculoGridColumn;
      private WK.Windows.Forms.WKGridColumn receitaBrutaContribuicaoGridColumn;
      private WK.Windows.Forms.WKGridColumn receitaDemaisAtividadesGridColumn;
      private WK.Windows.Forms.WKGridColumn aliquotaImpostoGridColumn;
      private WK.Windows.Forms.WKGridColumn valorImpostoGridColumn;
      private WK.Windows.Forms.WKGridColumn tipoDARFGridColumn;
      private WK.Windows.Forms.Validators.FormValidator desoneracaoFormValidator;
      private WK.Windows.Forms.Validators.RequiredFieldValidator competenciaRequiredFieldValidator;
      private System.Windows.Forms.Button adicionarButton;
      private System.Windows.Forms.Button alterarButton;
      private System.Windows.Forms.Button removerButton;
      private WK.Windows.Forms.DataTextBox mesAnoTextBox;
      private WK.Windows.Forms.WKValorTextBox receitaBrutaTextBox;
      private WK.Windows.Forms.WKValorTextBox exclusoesTextBox;
      private WK.Windows.Forms.WKValorTextBox baseCalculoTextBox;
      private WK.Windows.Forms.WKValorTextBox receitaContribuicaoTextBox;
      private WK.Windows.Forms.WKValorTextBox receitaDemaisAtividadesTextBox;
      private WK.Windows.Forms.WKValorTextBox aliquotaTextBox;
      private WK.Windows.Forms.WKValorTextBox valorImpostoTextBox;
      private ELDETEC.Windows.Forms.BaseEnumComboBox tipoDesoneracaoDARFComboBox;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.Label receitaContribuicaoLabel;
      private System.Windows.Forms.Label receitaDemaisAtividadesLabel;
      private WK.Windows.Forms.WKPanel desoneracaoPanel;
      private WK.Windows.Forms.WKSplitter horzSplitter;
      private WK.Windows.Forms.Validators.RequiredFieldValidator aliquotaRequiredFieldValidator;
      private WK.Windows.Forms.Validators.CustomValidator desoneracaoCustomValidator;
      private System.Windows.Forms.Label label11;
      private ELDETEC.Radar.Windows.CentroCustoTextBox centroCustoTextBox;
      private WK.Windows.Forms.WKToolTipLabel centroCustoDescricaoLabel;
      private WK.Windows.Forms.WKGridColumn centroCustoGridColumn;
   }
}
