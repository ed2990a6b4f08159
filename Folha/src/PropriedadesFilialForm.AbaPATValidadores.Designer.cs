namespace Folha
{
    partial class PropriedadesFilialForm
    {
        private void InitializeComponentPart5()
        {
            // 
            // dependentesCheckBox
            // 
            formDataBinder.SetBindActions(this.dependentesCheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.dependentesCheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.dependentesCheckBox, null);
            this.dependentesCheckBox.Location = new System.Drawing.Point(6, 420);
            this.dependentesCheckBox.Name = "dependentesCheckBox";
            this.dependentesCheckBox.Size = new System.Drawing.Size(159, 17);
            this.dependentesCheckBox.TabIndex = 24;
            this.dependentesCheckBox.Text = "Meus Dados - Dependentes";
            this.dependentesCheckBox.UseVisualStyleBackColor = true;
            this.dependentesCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // leiauteReciboLabel
            // 
            this.leiauteReciboLabel.AutoSize = true;
            formDataBinder.SetBindActions(this.leiauteReciboLabel, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.leiauteReciboLabel, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.leiauteReciboLabel, null);
            this.leiauteReciboLabel.Location = new System.Drawing.Point(27, 177);
            this.leiauteReciboLabel.Name = "leiauteReciboLabel";
            this.leiauteReciboLabel.Size = new System.Drawing.Size(180, 13);
            this.leiauteReciboLabel.TabIndex = 10;
            this.leiauteReciboLabel.Text = "Leiaute Recibo de Pagamento Web:";
            // 
            // tipoDiasAnterioresPagamentoComboBox
            // 
            this.tipoDiasAnterioresPagamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoDiasAnterioresPagamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(this.tipoDiasAnterioresPagamentoComboBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.tipoDiasAnterioresPagamentoComboBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.tipoDiasAnterioresPagamentoComboBox, null);
            this.tipoDiasAnterioresPagamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoDiasAnterioresPagamentoComboBox.Enabled = false;
            this.tipoDiasAnterioresPagamentoComboBox.Filtro = new string[0];
            this.tipoDiasAnterioresPagamentoComboBox.FormattingEnabled = true;
            this.tipoDiasAnterioresPagamentoComboBox.Location = new System.Drawing.Point(234, 101);
            this.tipoDiasAnterioresPagamentoComboBox.Name = "tipoDiasAnterioresPagamentoComboBox";
            this.tipoDiasAnterioresPagamentoComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoDiasAnterioresPagamentoComboBox.TabIndex = 7;
            this.tipoDiasAnterioresPagamentoComboBox.SelectedValueChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // dadosPessoaisCheckBox
            // 
            this.dadosPessoaisCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.dadosPessoaisCheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.dadosPessoaisCheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.dadosPessoaisCheckBox, null);
            this.dadosPessoaisCheckBox.Location = new System.Drawing.Point(6, 351);
            this.dadosPessoaisCheckBox.Name = "dadosPessoaisCheckBox";
            this.dadosPessoaisCheckBox.Size = new System.Drawing.Size(171, 17);
            this.dadosPessoaisCheckBox.TabIndex = 21;
            this.dadosPessoaisCheckBox.Text = "Meus Dados - Dados Pessoais";
            this.dadosPessoaisCheckBox.UseVisualStyleBackColor = true;
            this.dadosPessoaisCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // reciboPagamentoCheckBox
            // 
            this.reciboPagamentoCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.reciboPagamentoCheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.reciboPagamentoCheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.reciboPagamentoCheckBox, null);
            this.reciboPagamentoCheckBox.Location = new System.Drawing.Point(6, 52);
            this.reciboPagamentoCheckBox.Name = "reciboPagamentoCheckBox";
            this.reciboPagamentoCheckBox.Size = new System.Drawing.Size(132, 17);
            this.reciboPagamentoCheckBox.TabIndex = 3;
            this.reciboPagamentoCheckBox.Text = "Recibo de Pagamento";
            this.reciboPagamentoCheckBox.UseVisualStyleBackColor = true;
            this.reciboPagamentoCheckBox.CheckedChanged += new System.EventHandler(this.reciboPagamentoCheckBox_CheckedChanged);
            // 
            // documentosCheckBox
            // 
            this.documentosCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.documentosCheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.documentosCheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.documentosCheckBox, null);
            this.documentosCheckBox.Location = new System.Drawing.Point(6, 374);
            this.documentosCheckBox.Name = "documentosCheckBox";
            this.documentosCheckBox.Size = new System.Drawing.Size(155, 17);
            this.documentosCheckBox.TabIndex = 22;
            this.documentosCheckBox.Text = "Meus Dados - Documentos";
            this.documentosCheckBox.UseVisualStyleBackColor = true;
            this.documentosCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // dataVisualizacaoRecibosTextBox
            // 
            formDataBinder.SetBindActions(this.dataVisualizacaoRecibosTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.dataVisualizacaoRecibosTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.dataVisualizacaoRecibosTextBox, null);
            this.dataVisualizacaoRecibosTextBox.Enabled = false;
            this.dataVisualizacaoRecibosTextBox.Location = new System.Drawing.Point(234, 75);
            this.dataVisualizacaoRecibosTextBox.Name = "dataVisualizacaoRecibosTextBox";
            this.dataVisualizacaoRecibosTextBox.Size = new System.Drawing.Size(71, 20);
            this.dataVisualizacaoRecibosTextBox.TabIndex = 5;
            this.dataVisualizacaoRecibosTextBox.Text = "00/0000";
            this.dataVisualizacaoRecibosTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            this.dataVisualizacaoRecibosTextBox.TextChanged += new System.EventHandler(this.dataVisualizacaoRecibosTextBox_TextChanged);
            // 
            // enderecoCheckBox
            // 
            this.enderecoCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.enderecoCheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.enderecoCheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.enderecoCheckBox, null);
            this.enderecoCheckBox.Location = new System.Drawing.Point(6, 397);
            this.enderecoCheckBox.Name = "enderecoCheckBox";
            this.enderecoCheckBox.Size = new System.Drawing.Size(141, 17);
            this.enderecoCheckBox.TabIndex = 23;
            this.enderecoCheckBox.Text = "Meus Dados - Endereço";
            this.enderecoCheckBox.UseVisualStyleBackColor = true;
            this.enderecoCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // visualizarRecibosCheckBox
            // 
            this.visualizarRecibosCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.visualizarRecibosCheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.visualizarRecibosCheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.visualizarRecibosCheckBox, null);
            this.visualizarRecibosCheckBox.Enabled = false;
            this.visualizarRecibosCheckBox.Location = new System.Drawing.Point(30, 78);
            this.visualizarRecibosCheckBox.Name = "visualizarRecibosCheckBox";
            this.visualizarRecibosCheckBox.Size = new System.Drawing.Size(160, 17);
            this.visualizarRecibosCheckBox.TabIndex = 4;
            this.visualizarRecibosCheckBox.Text = "Visualizar recibos a partir de:";
            this.visualizarRecibosCheckBox.UseVisualStyleBackColor = true;
            this.visualizarRecibosCheckBox.CheckedChanged += new System.EventHandler(this.visualizarRecibosCheckBox_CheckedChanged);
            // 
            // visualizarComprovantesCheckBox
            // 
            this.visualizarComprovantesCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.visualizarComprovantesCheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.visualizarComprovantesCheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.visualizarComprovantesCheckBox, null);
            this.visualizarComprovantesCheckBox.Enabled = false;
            this.visualizarComprovantesCheckBox.Location = new System.Drawing.Point(30, 29);
            this.visualizarComprovantesCheckBox.Name = "visualizarComprovantesCheckBox";
            this.visualizarComprovantesCheckBox.Size = new System.Drawing.Size(193, 17);
            this.visualizarComprovantesCheckBox.TabIndex = 1;
            this.visualizarComprovantesCheckBox.Text = "Visualizar comprovantes a partir de:";
            this.visualizarComprovantesCheckBox.UseVisualStyleBackColor = true;
            this.visualizarComprovantesCheckBox.CheckedChanged += new System.EventHandler(this.visualizarComprovantesCheckBox_CheckedChanged);
            // 
            // dataVisualizacaoComprovantesTextBox
            // 
            formDataBinder.SetBindActions(this.dataVisualizacaoComprovantesTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.dataVisualizacaoComprovantesTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.dataVisualizacaoComprovantesTextBox, null);
            this.dataVisualizacaoComprovantesTextBox.Enabled = false;
            this.dataVisualizacaoComprovantesTextBox.Location = new System.Drawing.Point(234, 26);
            this.dataVisualizacaoComprovantesTextBox.MaxLength = 4;
            this.dataVisualizacaoComprovantesTextBox.Name = "dataVisualizacaoComprovantesTextBox";
            this.dataVisualizacaoComprovantesTextBox.Numerico = true;
            this.dataVisualizacaoComprovantesTextBox.Size = new System.Drawing.Size(71, 20);
            this.dataVisualizacaoComprovantesTextBox.TabIndex = 2;
            this.dataVisualizacaoComprovantesTextBox.TextChanged += new System.EventHandler(this.dataVisualizacaoComprovantesTextBox_TextChanged);
            // 
            // permRWContIndTabPage
            // 
            this.permRWContIndTabPage.Controls.Add(this.desconsiderarSabadoCICheckBox);
            this.permRWContIndTabPage.Controls.Add(this.leiauteRPCIComboBox);
            this.permRWContIndTabPage.Controls.Add(this.leiauteReciboCILabel);
            this.permRWContIndTabPage.Controls.Add(this.comprovanteRendimentosCICheckBox);
            this.permRWContIndTabPage.Controls.Add(this.diasAnterioresPagamentoCILabel);
            this.permRWContIndTabPage.Controls.Add(this.reciboPagamentoCICheckBox);
            this.permRWContIndTabPage.Controls.Add(this.dataVisualizacaoRecibosCITextBox);
            this.permRWContIndTabPage.Controls.Add(this.visualizarRecibosCICheckBox);
            this.permRWContIndTabPage.Controls.Add(this.visualizarComprovantesCICheckBox);
            this.permRWContIndTabPage.Controls.Add(this.dataVisualizacaoComprovantesCITextBox);
            this.permRWContIndTabPage.Controls.Add(this.tipoDiasAnterioresPagamentoCIComboBox);
            this.permRWContIndTabPage.Location = new System.Drawing.Point(4, 22);
            this.permRWContIndTabPage.Name = "permRWContIndTabPage";
            this.permRWContIndTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.permRWContIndTabPage.Size = new System.Drawing.Size(699, 444);
            this.permRWContIndTabPage.TabIndex = 1;
            this.permRWContIndTabPage.Text = "Contribuinte Individual";
            this.permRWContIndTabPage.UseVisualStyleBackColor = true;
            // 
            // desconsiderarSabadoCICheckBox
            // 
            this.desconsiderarSabadoCICheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.desconsiderarSabadoCICheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.desconsiderarSabadoCICheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.desconsiderarSabadoCICheckBox, null);
            this.desconsiderarSabadoCICheckBox.Enabled = false;
            this.desconsiderarSabadoCICheckBox.Location = new System.Drawing.Point(30, 122);
            this.desconsiderarSabadoCICheckBox.Name = "desconsiderarSabadoCICheckBox";
            this.desconsiderarSabadoCICheckBox.Size = new System.Drawing.Size(194, 17);
            this.desconsiderarSabadoCICheckBox.TabIndex = 16;
            this.desconsiderarSabadoCICheckBox.Text = "Desconsiderar sábado como dia útil";
            this.desconsiderarSabadoCICheckBox.UseVisualStyleBackColor = true;
            this.desconsiderarSabadoCICheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // leiauteRPCIComboBox
            // 
            this.leiauteRPCIComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.leiauteRPCIComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(this.leiauteRPCIComboBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.leiauteRPCIComboBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.leiauteRPCIComboBox, null);
            this.leiauteRPCIComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leiauteRPCIComboBox.FormattingEnabled = true;
            this.leiauteRPCIComboBox.Funcao = null;
            this.leiauteRPCIComboBox.Location = new System.Drawing.Point(234, 145);
            this.leiauteRPCIComboBox.Modulo = ELDETEC.Radar.Modulo.Nenhum;
            this.leiauteRPCIComboBox.Name = "leiauteRPCIComboBox";
            this.leiauteRPCIComboBox.Size = new System.Drawing.Size(231, 21);
            this.leiauteRPCIComboBox.TabIndex = 5;
            this.leiauteRPCIComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // leiauteReciboCILabel
            // 
            this.leiauteReciboCILabel.AutoSize = true;
            formDataBinder.SetBindActions(this.leiauteReciboCILabel, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.leiauteReciboCILabel, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.leiauteReciboCILabel, null);
            this.leiauteReciboCILabel.Location = new System.Drawing.Point(30, 153);
            this.leiauteReciboCILabel.Name = "leiauteReciboCILabel";
            this.leiauteReciboCILabel.Size = new System.Drawing.Size(99, 13);
            this.leiauteReciboCILabel.TabIndex = 4;
            this.leiauteReciboCILabel.Text = "Leiaute RPCI Web:";
            // 
            // comprovanteRendimentosCICheckBox
            // 
            this.comprovanteRendimentosCICheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.comprovanteRendimentosCICheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.comprovanteRendimentosCICheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.comprovanteRendimentosCICheckBox, null);
            this.comprovanteRendimentosCICheckBox.Location = new System.Drawing.Point(6, 6);
            this.comprovanteRendimentosCICheckBox.Name = "comprovanteRendimentosCICheckBox";
            this.comprovanteRendimentosCICheckBox.Size = new System.Drawing.Size(169, 17);
            this.comprovanteRendimentosCICheckBox.TabIndex = 8;
            this.comprovanteRendimentosCICheckBox.Text = "Comprovante de Rendimentos";
            this.comprovanteRendimentosCICheckBox.UseVisualStyleBackColor = true;
            this.comprovanteRendimentosCICheckBox.CheckedChanged += new System.EventHandler(this.comprovanteRendimentosCICheckBox_CheckedChanged);
            // 
            // diasAnterioresPagamentoCILabel
            // 
            this.diasAnterioresPagamentoCILabel.AutoSize = true;
            formDataBinder.SetBindActions(this.diasAnterioresPagamentoCILabel, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.diasAnterioresPagamentoCILabel, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.diasAnterioresPagamentoCILabel, null);
            this.diasAnterioresPagamentoCILabel.Enabled = false;
            this.diasAnterioresPagamentoCILabel.Location = new System.Drawing.Point(30, 104);
            this.diasAnterioresPagamentoCILabel.Name = "diasAnterioresPagamentoCILabel";
            this.diasAnterioresPagamentoCILabel.Size = new System.Drawing.Size(176, 13);
            this.diasAnterioresPagamentoCILabel.TabIndex = 14;
            this.diasAnterioresPagamentoCILabel.Text = "Dias úteis anteriores ao pagamento:";
            // 
            // reciboPagamentoCICheckBox
            // 
            this.reciboPagamentoCICheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.reciboPagamentoCICheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.reciboPagamentoCICheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.reciboPagamentoCICheckBox, null);
            this.reciboPagamentoCICheckBox.Location = new System.Drawing.Point(6, 50);
            this.reciboPagamentoCICheckBox.Name = "reciboPagamentoCICheckBox";
            this.reciboPagamentoCICheckBox.Size = new System.Drawing.Size(132, 17);
            this.reciboPagamentoCICheckBox.TabIndex = 11;
            this.reciboPagamentoCICheckBox.Text = "Recibo de Pagamento";
            this.reciboPagamentoCICheckBox.UseVisualStyleBackColor = true;
            this.reciboPagamentoCICheckBox.CheckedChanged += new System.EventHandler(this.reciboPagamentoCICheckBox_CheckedChanged);
            // 
            // dataVisualizacaoRecibosCITextBox
            // 
            formDataBinder.SetBindActions(this.dataVisualizacaoRecibosCITextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.dataVisualizacaoRecibosCITextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.dataVisualizacaoRecibosCITextBox, null);
            this.dataVisualizacaoRecibosCITextBox.Enabled = false;
            this.dataVisualizacaoRecibosCITextBox.Location = new System.Drawing.Point(234, 70);
            this.dataVisualizacaoRecibosCITextBox.Name = "dataVisualizacaoRecibosCITextBox";
            this.dataVisualizacaoRecibosCITextBox.Size = new System.Drawing.Size(71, 20);
            this.dataVisualizacaoRecibosCITextBox.TabIndex = 13;
            this.dataVisualizacaoRecibosCITextBox.Text = "00/0000";
            this.dataVisualizacaoRecibosCITextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // visualizarRecibosCICheckBox
            // 
            this.visualizarRecibosCICheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.visualizarRecibosCICheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.visualizarRecibosCICheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.visualizarRecibosCICheckBox, null);
            this.visualizarRecibosCICheckBox.Enabled = false;
            this.visualizarRecibosCICheckBox.Location = new System.Drawing.Point(30, 73);
            this.visualizarRecibosCICheckBox.Name = "visualizarRecibosCICheckBox";
            this.visualizarRecibosCICheckBox.Size = new System.Drawing.Size(160, 17);
            this.visualizarRecibosCICheckBox.TabIndex = 12;
            this.visualizarRecibosCICheckBox.Text = "Visualizar recibos a partir de:";
            this.visualizarRecibosCICheckBox.UseVisualStyleBackColor = true;
            this.visualizarRecibosCICheckBox.CheckedChanged += new System.EventHandler(this.visualizarRecibosCICheckBox_CheckedChanged);
            // 
            // visualizarComprovantesCICheckBox
            // 
            this.visualizarComprovantesCICheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.visualizarComprovantesCICheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.visualizarComprovantesCICheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.visualizarComprovantesCICheckBox, null);
            this.visualizarComprovantesCICheckBox.Enabled = false;
            this.visualizarComprovantesCICheckBox.Location = new System.Drawing.Point(30, 27);
            this.visualizarComprovantesCICheckBox.Name = "visualizarComprovantesCICheckBox";
            this.visualizarComprovantesCICheckBox.Size = new System.Drawing.Size(193, 17);
            this.visualizarComprovantesCICheckBox.TabIndex = 9;
            this.visualizarComprovantesCICheckBox.Text = "Visualizar comprovantes a partir de:";
            this.visualizarComprovantesCICheckBox.UseVisualStyleBackColor = true;
            this.visualizarComprovantesCICheckBox.CheckedChanged += new System.EventHandler(this.visualizarComprovantesCICheckBox_CheckedChanged);
            // 
            // dataVisualizacaoComprovantesCITextBox
            // 
            formDataBinder.SetBindActions(this.dataVisualizacaoComprovantesCITextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.dataVisualizacaoComprovantesCITextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.dataVisualizacaoComprovantesCITextBox, null);
            this.dataVisualizacaoComprovantesCITextBox.Enabled = false;
            this.dataVisualizacaoComprovantesCITextBox.Location = new System.Drawing.Point(234, 24);
            this.dataVisualizacaoComprovantesCITextBox.MaxLength = 4;
            this.dataVisualizacaoComprovantesCITextBox.Name = "dataVisualizacaoComprovantesCITextBox";
            this.dataVisualizacaoComprovantesCITextBox.Numerico = true;
            this.dataVisualizacaoComprovantesCITextBox.Size = new System.Drawing.Size(71, 20);
            this.dataVisualizacaoComprovantesCITextBox.TabIndex = 10;
            // 
            // tipoDiasAnterioresPagamentoCIComboBox
            // 
            this.tipoDiasAnterioresPagamentoCIComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoDiasAnterioresPagamentoCIComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            formDataBinder.SetBindActions(this.tipoDiasAnterioresPagamentoCIComboBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.tipoDiasAnterioresPagamentoCIComboBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.tipoDiasAnterioresPagamentoCIComboBox, null);
            this.tipoDiasAnterioresPagamentoCIComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoDiasAnterioresPagamentoCIComboBox.Enabled = false;
            this.tipoDiasAnterioresPagamentoCIComboBox.Filtro = new string[0];
            this.tipoDiasAnterioresPagamentoCIComboBox.FormattingEnabled = true;
            this.tipoDiasAnterioresPagamentoCIComboBox.Location = new System.Drawing.Point(234, 96);
            this.tipoDiasAnterioresPagamentoCIComboBox.Name = "tipoDiasAnterioresPagamentoCIComboBox";
            this.tipoDiasAnterioresPagamentoCIComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoDiasAnterioresPagamentoCIComboBox.TabIndex = 15;
            // 
            // PATtabPage
            // 
            this.PATtabPage.Controls.Add(this.groupBox2);
            this.PATtabPage.Location = new System.Drawing.Point(4, 22);
            this.PATtabPage.Name = "PATtabPage";
            this.PATtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PATtabPage.Size = new System.Drawing.Size(732, 507);
            this.PATtabPage.TabIndex = 10;
            this.PATtabPage.Text = "PAT";
            this.PATtabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.groupBox2, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.groupBox2, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.groupBox2, null);
            this.groupBox2.Controls.Add(this.modalidadeRefeicoesTransportadasTextBox);
            this.groupBox2.Controls.Add(this.modalidadeRefeicoesTransportadasLabel);
            this.groupBox2.Controls.Add(this.participaPATCheckBox);
            this.groupBox2.Controls.Add(this.anoPATTextBox);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.modalidadeAlimentacaoConvenioTextBox);
            this.groupBox2.Controls.Add(this.modalidadeCestaAlimentosTextBox);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.modalidadeRefeicaoConvenioTextBox);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.modalidadeAdmCozinhasTextBox);
            this.groupBox2.Controls.Add(this.participantesAcimaCincoSalariosTextBox);
            this.groupBox2.Controls.Add(this.participantesAteCincoSalariosTextBox);
            this.groupBox2.Controls.Add(this.modalidadeServicoProprioTextBox);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Location = new System.Drawing.Point(7, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(719, 296);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PAT - Programa de Alimentação do Trabalhador";
            // 
            // modalidadeRefeicoesTransportadasTextBox
            // 
            this.modalidadeRefeicoesTransportadasTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.modalidadeRefeicoesTransportadasTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.modalidadeRefeicoesTransportadasTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.modalidadeRefeicoesTransportadasTextBox, null);
            this.modalidadeRefeicoesTransportadasTextBox.Location = new System.Drawing.Point(656, 271);
            this.modalidadeRefeicoesTransportadasTextBox.Name = "modalidadeRefeicoesTransportadasTextBox";
            this.modalidadeRefeicoesTransportadasTextBox.Numerico = true;
            this.modalidadeRefeicoesTransportadasTextBox.ReadOnly = true;
            this.modalidadeRefeicoesTransportadasTextBox.Size = new System.Drawing.Size(46, 20);
            this.modalidadeRefeicoesTransportadasTextBox.TabIndex = 9;
            this.modalidadeRefeicoesTransportadasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.modalidadeRefeicoesTransportadasTextBox.TextChanged += new System.EventHandler(this.modalidadePAT_TextChanged);
            // 
            // modalidadeRefeicoesTransportadasLabel
            // 
            this.modalidadeRefeicoesTransportadasLabel.AutoSize = true;
            formDataBinder.SetBindActions(this.modalidadeRefeicoesTransportadasLabel, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.modalidadeRefeicoesTransportadasLabel, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.modalidadeRefeicoesTransportadasLabel, null);
            this.modalidadeRefeicoesTransportadasLabel.Location = new System.Drawing.Point(12, 274);
            this.modalidadeRefeicoesTransportadasLabel.Name = "modalidadeRefeicoesTransportadasLabel";
            this.modalidadeRefeicoesTransportadasLabel.Size = new System.Drawing.Size(218, 13);
            this.modalidadeRefeicoesTransportadasLabel.TabIndex = 17;
            this.modalidadeRefeicoesTransportadasLabel.Text = "% da modalidade (Refeições Transportadas):";
            // 
            // participaPATCheckBox
            // 
            this.participaPATCheckBox.AutoSize = true;
            formDataBinder.SetBindActions(this.participaPATCheckBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.participaPATCheckBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.participaPATCheckBox, null);
            this.participaPATCheckBox.Location = new System.Drawing.Point(130, 31);
            this.participaPATCheckBox.Name = "participaPATCheckBox";
            this.participaPATCheckBox.Size = new System.Drawing.Size(91, 17);
            this.participaPATCheckBox.TabIndex = 1;
            this.participaPATCheckBox.Text = "Participa PAT";
            this.participaPATCheckBox.UseVisualStyleBackColor = true;
            this.participaPATCheckBox.CheckedChanged += new System.EventHandler(this.participaPATCheckBox_CheckedChanged);
            // 
            // anoPATTextBox
            // 
            formDataBinder.SetBindActions(this.anoPATTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.anoPATTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.anoPATTextBox, null);
            this.anoPATTextBox.Location = new System.Drawing.Point(47, 28);
            this.anoPATTextBox.Name = "anoPATTextBox";
            this.anoPATTextBox.Numerico = true;
            this.anoPATTextBox.Size = new System.Drawing.Size(57, 20);
            this.anoPATTextBox.TabIndex = 0;
            this.anoPATTextBox.TextChanged += new System.EventHandler(this.anoPatTextBox_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            formDataBinder.SetBindActions(this.label35, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label35, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label35, null);
            this.label35.Location = new System.Drawing.Point(12, 64);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(263, 13);
            this.label35.TabIndex = 3;
            this.label35.Text = "Quantidade de participantes acima 5 salários mínimos:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            formDataBinder.SetBindActions(this.label34, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label34, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label34, null);
            this.label34.Location = new System.Drawing.Point(12, 35);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "Ano:";
            // 
            // modalidadeAlimentacaoConvenioTextBox
            // 
            this.modalidadeAlimentacaoConvenioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.modalidadeAlimentacaoConvenioTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.modalidadeAlimentacaoConvenioTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.modalidadeAlimentacaoConvenioTextBox, null);
            this.modalidadeAlimentacaoConvenioTextBox.Location = new System.Drawing.Point(656, 241);
            this.modalidadeAlimentacaoConvenioTextBox.MaxLength = 3;
            this.modalidadeAlimentacaoConvenioTextBox.Name = "modalidadeAlimentacaoConvenioTextBox";
            this.modalidadeAlimentacaoConvenioTextBox.Numerico = true;
            this.modalidadeAlimentacaoConvenioTextBox.ReadOnly = true;
            this.modalidadeAlimentacaoConvenioTextBox.Size = new System.Drawing.Size(46, 20);
            this.modalidadeAlimentacaoConvenioTextBox.TabIndex = 8;
            this.modalidadeAlimentacaoConvenioTextBox.Tag = "AlimentacaoConvenio";
            this.modalidadeAlimentacaoConvenioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.modalidadeAlimentacaoConvenioTextBox.TextChanged += new System.EventHandler(this.modalidadePAT_TextChanged);
            // 
            // modalidadeCestaAlimentosTextBox
            // 
            this.modalidadeCestaAlimentosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.modalidadeCestaAlimentosTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.modalidadeCestaAlimentosTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.modalidadeCestaAlimentosTextBox, null);
            this.modalidadeCestaAlimentosTextBox.Location = new System.Drawing.Point(656, 211);
            this.modalidadeCestaAlimentosTextBox.MaxLength = 3;
            this.modalidadeCestaAlimentosTextBox.Name = "modalidadeCestaAlimentosTextBox";
            this.modalidadeCestaAlimentosTextBox.Numerico = true;
            this.modalidadeCestaAlimentosTextBox.ReadOnly = true;
            this.modalidadeCestaAlimentosTextBox.Size = new System.Drawing.Size(46, 20);
            this.modalidadeCestaAlimentosTextBox.TabIndex = 7;
            this.modalidadeCestaAlimentosTextBox.Tag = "CestaAlimentos";
            this.modalidadeCestaAlimentosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.modalidadeCestaAlimentosTextBox.TextChanged += new System.EventHandler(this.modalidadePAT_TextChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            formDataBinder.SetBindActions(this.label36, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label36, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label36, null);
            this.label36.Location = new System.Drawing.Point(12, 94);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(250, 13);
            this.label36.TabIndex = 5;
            this.label36.Text = "Quantidade de participantes até 5 salários mínimos:";
            // 
            // modalidadeRefeicaoConvenioTextBox
            // 
            this.modalidadeRefeicaoConvenioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.modalidadeRefeicaoConvenioTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.modalidadeRefeicaoConvenioTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.modalidadeRefeicaoConvenioTextBox, null);
            this.modalidadeRefeicaoConvenioTextBox.Location = new System.Drawing.Point(656, 181);
            this.modalidadeRefeicaoConvenioTextBox.MaxLength = 3;
            this.modalidadeRefeicaoConvenioTextBox.Name = "modalidadeRefeicaoConvenioTextBox";
            this.modalidadeRefeicaoConvenioTextBox.Numerico = true;
            this.modalidadeRefeicaoConvenioTextBox.ReadOnly = true;
            this.modalidadeRefeicaoConvenioTextBox.Size = new System.Drawing.Size(46, 20);
            this.modalidadeRefeicaoConvenioTextBox.TabIndex = 6;
            this.modalidadeRefeicaoConvenioTextBox.Tag = "RefeicaoConvenio";
            this.modalidadeRefeicaoConvenioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.modalidadeRefeicaoConvenioTextBox.TextChanged += new System.EventHandler(this.modalidadePAT_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            formDataBinder.SetBindActions(this.label37, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label37, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label37, null);
            this.label37.Location = new System.Drawing.Point(12, 124);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(171, 13);
            this.label37.TabIndex = 7;
            this.label37.Text = "% da modalidade (Serviço Próprio):";
            // 
            // modalidadeAdmCozinhasTextBox
            // 
            this.modalidadeAdmCozinhasTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.modalidadeAdmCozinhasTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.modalidadeAdmCozinhasTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.modalidadeAdmCozinhasTextBox, null);
            this.modalidadeAdmCozinhasTextBox.Location = new System.Drawing.Point(656, 151);
            this.modalidadeAdmCozinhasTextBox.MaxLength = 3;
            this.modalidadeAdmCozinhasTextBox.Name = "modalidadeAdmCozinhasTextBox";
            this.modalidadeAdmCozinhasTextBox.Numerico = true;
            this.modalidadeAdmCozinhasTextBox.ReadOnly = true;
            this.modalidadeAdmCozinhasTextBox.Size = new System.Drawing.Size(46, 20);
            this.modalidadeAdmCozinhasTextBox.TabIndex = 5;
            this.modalidadeAdmCozinhasTextBox.Tag = "AdmCozinhas";
            this.modalidadeAdmCozinhasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.modalidadeAdmCozinhasTextBox.TextChanged += new System.EventHandler(this.modalidadePAT_TextChanged);
            // 
            // participantesAcimaCincoSalariosTextBox
            // 
            this.participantesAcimaCincoSalariosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.participantesAcimaCincoSalariosTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.participantesAcimaCincoSalariosTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.participantesAcimaCincoSalariosTextBox, null);
            this.participantesAcimaCincoSalariosTextBox.Location = new System.Drawing.Point(656, 61);
            this.participantesAcimaCincoSalariosTextBox.MaxLength = 4;
            this.participantesAcimaCincoSalariosTextBox.Name = "participantesAcimaCincoSalariosTextBox";
            this.participantesAcimaCincoSalariosTextBox.Numerico = true;
            this.participantesAcimaCincoSalariosTextBox.ReadOnly = true;
            this.participantesAcimaCincoSalariosTextBox.Size = new System.Drawing.Size(46, 20);
            this.participantesAcimaCincoSalariosTextBox.TabIndex = 2;
            this.participantesAcimaCincoSalariosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.participantesAcimaCincoSalariosTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.alteracaoParticipantesTextBox_MouseClick);
            this.participantesAcimaCincoSalariosTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // participantesAteCincoSalariosTextBox
            // 
            this.participantesAteCincoSalariosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.participantesAteCincoSalariosTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.participantesAteCincoSalariosTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.participantesAteCincoSalariosTextBox, null);
            this.participantesAteCincoSalariosTextBox.Location = new System.Drawing.Point(656, 91);
            this.participantesAteCincoSalariosTextBox.MaxLength = 4;
            this.participantesAteCincoSalariosTextBox.Name = "participantesAteCincoSalariosTextBox";
            this.participantesAteCincoSalariosTextBox.Numerico = true;
            this.participantesAteCincoSalariosTextBox.ReadOnly = true;
            this.participantesAteCincoSalariosTextBox.Size = new System.Drawing.Size(46, 20);
            this.participantesAteCincoSalariosTextBox.TabIndex = 3;
            this.participantesAteCincoSalariosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.participantesAteCincoSalariosTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.alteracaoParticipantesTextBox_MouseClick);
            this.participantesAteCincoSalariosTextBox.TextChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
            // 
            // modalidadeServicoProprioTextBox
            // 
            this.modalidadeServicoProprioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.modalidadeServicoProprioTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.modalidadeServicoProprioTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.modalidadeServicoProprioTextBox, null);
            this.modalidadeServicoProprioTextBox.Location = new System.Drawing.Point(656, 121);
            this.modalidadeServicoProprioTextBox.MaxLength = 3;
            this.modalidadeServicoProprioTextBox.Name = "modalidadeServicoProprioTextBox";
            this.modalidadeServicoProprioTextBox.Numerico = true;
            this.modalidadeServicoProprioTextBox.ReadOnly = true;
            this.modalidadeServicoProprioTextBox.Size = new System.Drawing.Size(46, 20);
            this.modalidadeServicoProprioTextBox.TabIndex = 4;
            this.modalidadeServicoProprioTextBox.Tag = "ServicoProprio";
            this.modalidadeServicoProprioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.modalidadeServicoProprioTextBox.TextChanged += new System.EventHandler(this.modalidadePAT_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            formDataBinder.SetBindActions(this.label41, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label41, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label41, null);
            this.label41.Location = new System.Drawing.Point(12, 244);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(211, 13);
            this.label41.TabIndex = 15;
            this.label41.Text = "% da modalidade (Alimentação - Convênio):";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            formDataBinder.SetBindActions(this.label38, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label38, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label38, null);
            this.label38.Location = new System.Drawing.Point(12, 154);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(226, 13);
            this.label38.TabIndex = 9;
            this.label38.Text = "% da modalidade (Administração de Cozinhas):";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            formDataBinder.SetBindActions(this.label40, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label40, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label40, null);
            this.label40.Location = new System.Drawing.Point(12, 214);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(189, 13);
            this.label40.TabIndex = 13;
            this.label40.Text = "% da modalidade (Cesta de Alimentos):";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            formDataBinder.SetBindActions(this.label39, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label39, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label39, null);
            this.label39.Location = new System.Drawing.Point(12, 184);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(196, 13);
            this.label39.TabIndex = 11;
            this.label39.Text = "% da modalidade (Refeição - Convênio):";
            // 
            // label1
            // 
            formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filial:";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.Location = new System.Drawing.Point(583, 598);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 5;
            this.cancelarButton.Text = "&Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // codigoFilialTextBox
            // 
            this.codigoFilialTextBox.AcceptButton = okButton;
            formDataBinder.SetBindActions(this.codigoFilialTextBox, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.codigoFilialTextBox, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.codigoFilialTextBox, null);
            this.codigoFilialTextBox.DescricaoLabel = this.filialLabel;
            this.codigoFilialTextBox.GeneroMasculino = true;
            this.codigoFilialTextBox.Location = new System.Drawing.Point(48, 8);
            this.codigoFilialTextBox.Name = "codigoFilialTextBox";
            this.codigoFilialTextBox.Numerico = true;
            this.codigoFilialTextBox.Size = new System.Drawing.Size(72, 20);
            this.codigoFilialTextBox.SomenteMatriz = false;
            this.codigoFilialTextBox.TabIndex = 1;
            this.codigoFilialTextBox.ValidaTexto += new WK.Windows.Forms.ValidaTextoEventHandler(this.codigoFilialTextBox_ValidaTexto);
            this.codigoFilialTextBox.RegistroChanged += new System.EventHandler(this.codigoFilialTextBox_RegistroChanged);
            // 
            // filialLabel
            // 
            this.filialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.filialLabel, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.filialLabel, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.filialLabel, null);
            this.filialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.filialLabel.Location = new System.Drawing.Point(126, 12);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(614, 20);
            this.filialLabel.TabIndex = 2;
            this.filialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aplicarButton
            // 
            this.aplicarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            formDataBinder.SetBindActions(this.aplicarButton, WK.Windows.Forms.DataBindActions.Write);
            formDataBinder.SetBindFormat(this.aplicarButton, WK.Windows.Forms.DataBindFormat.Default);
            formDataBinder.SetBindProperty(this.aplicarButton, null);
            this.aplicarButton.Location = new System.Drawing.Point(665, 598);
            this.aplicarButton.Name = "aplicarButton";
            this.aplicarButton.Size = new System.Drawing.Size(75, 23);
            this.aplicarButton.TabIndex = 6;
            this.aplicarButton.Text = "&Aplicar";
            this.aplicarButton.Click += new System.EventHandler(this.aplicarButton_Click);
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.tiposSistemaPontoValidator,
            this.tipoRegistroEletronicoValidator,
            this.bancoNumericValidator,
            this.agenciaNumericValidator,
            this.codigoEmpresaFgtsNumericValidator,
            this.centralizacaoRAISValidator,
            this.centralizacaoGFIPValidator,
            this.fapCustomValidator,
            this.anoPatValidator,
            this.modalidadeServicoProprioValidator,
            this.modalidadeRefeicoesTransportadasValidator,
            this.modalidadeAdmCozinhasValidator,
            this.modalidadeRefeicaoConvenioValidator,
            this.modalidadeCestaAlimentosValidator,
            this.modalidadeAlimentacaoConvenioValidator,
            this.radiologiaCustomValidator,
            this.referenciaCustomValidator,
            this.agendamentoRecolhimentoFGTSCustomValidator,
            this.debitoAutomaticoFGTSCustomValidator,
            this.servicosSMSCustomValidator,
            this.dataVencimentoONGCustomValidator,
            this.visualizacaoComprovantesCustomValidator,
            this.visualizacaoRecibosCustomValidator,
            this.dataVisualizacaoComprovantesCustomValidator,
            this.percentualPATCustomValidator});
            // 
            // tiposSistemaPontoValidator
            // 
            this.tiposSistemaPontoValidator.ControlToValidate = this.tipoSistemaPontoComboBox;
            this.tiposSistemaPontoValidator.CustomMessage = false;
            this.tiposSistemaPontoValidator.Enabled = true;
            this.tiposSistemaPontoValidator.ErrorMessage = "O tipo do sistema de controle de ponto deve ser informado";
            this.tiposSistemaPontoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tiposSistemaPontoValidator_CustomValidation);
            // 
            // tipoRegistroEletronicoValidator
            // 
            this.tipoRegistroEletronicoValidator.ControlToValidate = this.tipoRegistroEletronicoComboBox;
            this.tipoRegistroEletronicoValidator.CustomMessage = false;
            this.tipoRegistroEletronicoValidator.Enabled = true;
            this.tipoRegistroEletronicoValidator.ErrorMessage = "O tipo de registro eletrônico de empregados deve ser informado";
            this.tipoRegistroEletronicoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoRegistroEletronicoValidator_CustomValidation);
            // 
            // bancoNumericValidator
            // 
            this.bancoNumericValidator.ControlToValidate = this.bancoTextBox;
            this.bancoNumericValidator.CustomMessage = false;
            this.bancoNumericValidator.Enabled = true;
            this.bancoNumericValidator.ErrorMessage = "O código do banco possui um valor que excede o tamanho permitido de 9 dígitos";
            this.bancoNumericValidator.MaxValue = "4294967295";
            this.bancoNumericValidator.MinValue = "0";
            this.bancoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedInt;
            // 
            // agenciaNumericValidator
            // 
            this.agenciaNumericValidator.ControlToValidate = this.agenciaTextBox;
            this.agenciaNumericValidator.CustomMessage = false;
            this.agenciaNumericValidator.Enabled = true;
            this.agenciaNumericValidator.ErrorMessage = "O código da agência possui um valor que excede o tamanho permitido de 9 dígitos";
            this.agenciaNumericValidator.MaxValue = "4294967295";
            this.agenciaNumericValidator.MinValue = "0";
            this.agenciaNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedInt;
            // 
            // codigoEmpresaFgtsNumericValidator
            // 
            this.codigoEmpresaFgtsNumericValidator.ControlToValidate = this.codigoEmpresaFGTSTextBox;
            this.codigoEmpresaFgtsNumericValidator.CustomMessage = false;
            this.codigoEmpresaFgtsNumericValidator.Enabled = true;
            this.codigoEmpresaFgtsNumericValidator.ErrorMessage = "O código de empresa possui um valor que excede o tamanho permitido";
            this.codigoEmpresaFgtsNumericValidator.MaxValue = "99999999999999";
            this.codigoEmpresaFgtsNumericValidator.MinValue = "0";
            this.codigoEmpresaFgtsNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedLong;
            // 
            // centralizacaoRAISValidator
            // 
            this.centralizacaoRAISValidator.ControlToValidate = this.centralizacaoRAISTipoCentralizacaoComboBox;
            this.centralizacaoRAISValidator.CustomMessage = false;
            this.centralizacaoRAISValidator.Enabled = true;
            this.centralizacaoRAISValidator.ErrorMessage = "Centralização RAIS deve ser do tipo \"Individualizada\"";
            this.centralizacaoRAISValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.centralizacaoRAISValidator_CustomValidation);
            // 
            // centralizacaoGFIPValidator
            // 
            this.centralizacaoGFIPValidator.ControlToValidate = this.TipoCentralizacaoGFIPComboBox;
            this.centralizacaoGFIPValidator.CustomMessage = false;
            this.centralizacaoGFIPValidator.Enabled = true;
            this.centralizacaoGFIPValidator.ErrorMessage = null;
        }
    }
}
