namespace Folha.Relatorios {
    partial class SelecaoLeiauteRelacaoBancariaUserControl {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public string DigitoAgencia {
            get {
                return contaDVTextBox.Text;
            }
        }

        public ELDETEC.Radar.Objetos.FormaPagamento FormaPagamento {
            get {
                return (this.formaPagamentoTextBox.FormaPagamentoSelecionada);
            }
        }

        public WK.Competencia Competencia {
            get {
                return (this.competenciaTextBox.CompetenciaSelecionada);
            }
        }

        public WK.Competencia CompetenciaCalculo {
            get {
                return (this.competenciaCalculoTextBox.Competencia);
            }
        }

        public ELDETEC.Radar.Objetos.TipoFolha TipoFolha {
            get {
                ELDETEC.Radar.Objetos.TipoFolha result = 0;
                foreach (ELDETEC.Radar.Objetos.TipoFolha item in this.tipoFolhaCheckableTextBox.Selecionados) {
                    result |= item;
                }
                return result;
            }
        }

        public bool TotalizacaoGeral {
            get {
                return (this.totalGeralCheckBox.Checked);
            }
        }

        public ELDETEC.Radar.Objetos.TipoOrdenacaoFuncionario TipoOrdenacao {
            get {
                return (this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado);
            }
        }

        public ELDETEC.Radar.Objetos.Portador Banco {
            get {
                return this.bancoTextBox.PortadorSelecionado;
            }
        }

        public string Agencia {
            get {
                return this.agenciaTextBox.Text;
            }
        }

        public bool GerarMultiJanela {
            get {
                return this.multiJanelaCheckBox.Checked;
            }
        }

        public ELDETEC.Radar.Objetos.TipoMotivoComplementar TipoMotivoComplementar {
            get {
                return this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado;
            }
        }

        public bool SomenteSimulados {
            get {
                return this.somenteSimuladosCheckBox.Checked;
            }
        }

        public bool ListarRaterioPorCentroDeCusto {
            get {
                return this.listarRateioPorCentroDeCustoCheckBox.Checked;
            }
        }



        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelCompetencia = new System.Windows.Forms.Label();
            this.labelBanco = new System.Windows.Forms.Label();
            this.labelAgencia = new System.Windows.Forms.Label();
            this.agenciaTextBox = new WK.Windows.Forms.WKTextBox();
            this.labelOrdenarEmpregados = new System.Windows.Forms.Label();
            this.labelTipoFolha = new System.Windows.Forms.Label();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.motivoLabel = new System.Windows.Forms.Label();
            this.contaDVTextBox = new WK.Windows.Forms.WKTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.labelFormaPagamento = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label37 = new System.Windows.Forms.Label();
            this.somenteSimuladosCheckBox = new System.Windows.Forms.CheckBox();
            this.listarRateioPorCentroDeCustoCheckBox = new System.Windows.Forms.CheckBox();
            this.totalGeralCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.tipoFolhaCheckableTextBox = new ELDETEC.Radar.Windows.TipoFolhaCheckableTextBox();
            this.competenciaCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.competenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.bancoTextBox = new ELDETEC.Radar.Windows.PortadoresTextBox();
            this.formaPagamentoTextBox = new ELDETEC.Radar.Windows.FormaPagamentoTextBox();
            this.SuspendLayout();
            // 
            // labelCompetencia
            // 
            this.labelCompetencia.AutoSize = true;
            this.labelCompetencia.Location = new System.Drawing.Point(8, 20);
            this.labelCompetencia.Name = "labelCompetencia";
            this.labelCompetencia.Size = new System.Drawing.Size(72, 13);
            this.labelCompetencia.TabIndex = 0;
            this.labelCompetencia.Text = "Competência:";
            // 
            // labelBanco
            // 
            this.labelBanco.AutoSize = true;
            this.labelBanco.Location = new System.Drawing.Point(8, 153);
            this.labelBanco.Name = "labelBanco";
            this.labelBanco.Size = new System.Drawing.Size(41, 13);
            this.labelBanco.TabIndex = 9;
            this.labelBanco.Text = "Banco:";
            // 
            // labelAgencia
            // 
            this.labelAgencia.AutoSize = true;
            this.labelAgencia.Location = new System.Drawing.Point(8, 179);
            this.labelAgencia.Name = "labelAgencia";
            this.labelAgencia.Size = new System.Drawing.Size(49, 13);
            this.labelAgencia.TabIndex = 11;
            this.labelAgencia.Text = "Agência:";
            // 
            // agenciaTextBox
            // 
            this.agenciaTextBox.Location = new System.Drawing.Point(140, 172);
            this.agenciaTextBox.Name = "agenciaTextBox";
            this.agenciaTextBox.Size = new System.Drawing.Size(83, 20);
            this.agenciaTextBox.TabIndex = 10;
            this.agenciaTextBox.TextChanged += new System.EventHandler(this.agenciaTextBox_TextChanged);
            // 
            // labelOrdenarEmpregados
            // 
            this.labelOrdenarEmpregados.AutoSize = true;
            this.labelOrdenarEmpregados.Location = new System.Drawing.Point(8, 231);
            this.labelOrdenarEmpregados.Name = "labelOrdenarEmpregados";
            this.labelOrdenarEmpregados.Size = new System.Drawing.Size(109, 13);
            this.labelOrdenarEmpregados.TabIndex = 13;
            this.labelOrdenarEmpregados.Text = "Ordenar empregados:";
            // 
            // labelTipoFolha
            // 
            this.labelTipoFolha.AutoSize = true;
            this.labelTipoFolha.Location = new System.Drawing.Point(8, 48);
            this.labelTipoFolha.Name = "labelTipoFolha";
            this.labelTipoFolha.Size = new System.Drawing.Size(60, 13);
            this.labelTipoFolha.TabIndex = 2;
            this.labelTipoFolha.Text = "Tipo Folha:";
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.AutoSize = true;
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(11, 259);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 13;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            this.multiJanelaCheckBox.UseVisualStyleBackColor = true;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(8, 101);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 6;
            this.referenciaLabel.Text = "Referência:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(214, 97);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(228, 17);
            this.labelReferenciaDescricao.TabIndex = 8;
            // 
            // motivoLabel
            // 
            this.motivoLabel.AutoSize = true;
            this.motivoLabel.Location = new System.Drawing.Point(8, 75);
            this.motivoLabel.Name = "motivoLabel";
            this.motivoLabel.Size = new System.Drawing.Size(42, 13);
            this.motivoLabel.TabIndex = 4;
            this.motivoLabel.Text = "Motivo:";
            // 
            // contaDVTextBox
            // 
            this.contaDVTextBox.Location = new System.Drawing.Point(140, 198);
            this.contaDVTextBox.Name = "contaDVTextBox";
            this.contaDVTextBox.Size = new System.Drawing.Size(40, 20);
            this.contaDVTextBox.TabIndex = 11;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 205);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 13);
            this.label44.TabIndex = 18;
            this.label44.Text = "Dígito:";
            // 
            // labelFormaPagamento
            // 
            this.labelFormaPagamento.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFormaPagamento.Location = new System.Drawing.Point(250, 126);
            this.labelFormaPagamento.Name = "labelFormaPagamento";
            this.labelFormaPagamento.Size = new System.Drawing.Size(192, 16);
            this.labelFormaPagamento.TabIndex = 21;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 127);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(96, 13);
            this.label37.TabIndex = 20;
            this.label37.Text = "Forma Pagamento:";
            // 
            // somenteSimuladosCheckBox
            // 
            this.somenteSimuladosCheckBox.AutoSize = true;
            this.somenteSimuladosCheckBox.Location = new System.Drawing.Point(11, 278);
            this.somenteSimuladosCheckBox.Name = "somenteSimuladosCheckBox";
            this.somenteSimuladosCheckBox.Size = new System.Drawing.Size(159, 17);
            this.somenteSimuladosCheckBox.TabIndex = 22;
            this.somenteSimuladosCheckBox.Text = "Somente cálculos simulados";
            this.somenteSimuladosCheckBox.UseVisualStyleBackColor = true;
            // 
            // listarRateioPorCentroDeCustoCheckBox
            // 
            this.listarRateioPorCentroDeCustoCheckBox.AutoSize = true;
            this.listarRateioPorCentroDeCustoCheckBox.Location = new System.Drawing.Point(11, 297);
            this.listarRateioPorCentroDeCustoCheckBox.Name = "listarRateioPorCentroDeCustoCheckBox";
            this.listarRateioPorCentroDeCustoCheckBox.Size = new System.Drawing.Size(175, 17);
            this.listarRateioPorCentroDeCustoCheckBox.TabIndex = 23;
            this.listarRateioPorCentroDeCustoCheckBox.Text = "Listar rateio por centro de custo";
            this.listarRateioPorCentroDeCustoCheckBox.UseVisualStyleBackColor = true;
            // 
            // totalGeralCheckBox
            // 
            this.totalGeralCheckBox.AutoSize = true;
            this.totalGeralCheckBox.Location = new System.Drawing.Point(11, 316);
            this.totalGeralCheckBox.Name = "totalGeralCheckBox";
            this.totalGeralCheckBox.Size = new System.Drawing.Size(160, 17);
            this.totalGeralCheckBox.TabIndex = 24;
            this.totalGeralCheckBox.Text = "Demonstrar totalização geral";
            this.totalGeralCheckBox.UseVisualStyleBackColor = true;
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[] {
        "Complementos de 13º Salário"};
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(140, 67);
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.OcultarComplementos13Salario = true;
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(214, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 5;
            this.tipoMotivoComplementarComboBox.TipoFolha = 0;
            // 
            // tipoFolhaCheckableTextBox
            // 
            this.tipoFolhaCheckableTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaCheckableTextBox.Filtro = new string[] {
        "(Nenhum)"};
            this.tipoFolhaCheckableTextBox.Location = new System.Drawing.Point(140, 40);
            this.tipoFolhaCheckableTextBox.Name = "tipoFolhaCheckableTextBox";
            this.tipoFolhaCheckableTextBox.OrdenacaoAlfabetica = false;
            this.tipoFolhaCheckableTextBox.RazaoTamanho = 1;
            this.tipoFolhaCheckableTextBox.Size = new System.Drawing.Size(216, 20);
            this.tipoFolhaCheckableTextBox.TabIndex = 3;
            this.tipoFolhaCheckableTextBox.SelectedValueChanged += new System.EventHandler(this.tipoFolhaCheckableTextBox_SelectedValueChanged);
            // 
            // competenciaCalculoTextBox
            // 
            this.competenciaCalculoTextBox.Location = new System.Drawing.Point(140, 13);
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaCalculoTextBox.TabIndex = 1;
            this.competenciaCalculoTextBox.Text = "00/0000";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(140, 223);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 12;
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new System.Drawing.Point(140, 94);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaTextBox.TabIndex = 7;
            // 
            // bancoTextBox
            // 
            this.bancoTextBox.GeneroMasculino = true;
            this.bancoTextBox.Location = new System.Drawing.Point(140, 146);
            this.bancoTextBox.Name = "bancoTextBox";
            this.bancoTextBox.Size = new System.Drawing.Size(112, 20);
            this.bancoTextBox.TabIndex = 9;
            // 
            // formaPagamentoTextBox
            // 
            this.formaPagamentoTextBox.DescricaoLabel = this.labelFormaPagamento;
            this.formaPagamentoTextBox.GeneroMasculino = true;
            this.formaPagamentoTextBox.Location = new System.Drawing.Point(140, 120);
            this.formaPagamentoTextBox.Name = "formaPagamentoTextBox";
            this.formaPagamentoTextBox.Size = new System.Drawing.Size(104, 20);
            this.formaPagamentoTextBox.TabIndex = 8;
            // 
            // SelecaoLeiauteRelacaoBancariaUserControl
            // 
            this.Controls.Add(this.totalGeralCheckBox);
            this.Controls.Add(this.listarRateioPorCentroDeCustoCheckBox);
            this.Controls.Add(this.somenteSimuladosCheckBox);
            this.Controls.Add(this.labelFormaPagamento);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.contaDVTextBox);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.motivoLabel);
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.tipoFolhaCheckableTextBox);
            this.Controls.Add(this.competenciaCalculoTextBox);
            this.Controls.Add(this.labelTipoFolha);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.labelOrdenarEmpregados);
            this.Controls.Add(this.agenciaTextBox);
            this.Controls.Add(this.labelAgencia);
            this.Controls.Add(this.labelBanco);
            this.Controls.Add(this.labelCompetencia);
            this.Controls.Add(this.competenciaTextBox);
            this.Controls.Add(this.bancoTextBox);
            this.Controls.Add(this.formaPagamentoTextBox);
            this.Name = "SelecaoLeiauteRelacaoBancariaUserControl";
            this.Size = new System.Drawing.Size(456, 338);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label labelCompetencia;
        private System.Windows.Forms.Label labelBanco;
        private System.Windows.Forms.Label labelAgencia;
        private ELDETEC.Radar.Windows.PortadoresTextBox bancoTextBox;
        private WK.Windows.Forms.WKTextBox agenciaTextBox;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label labelOrdenarEmpregados;
        private System.Windows.Forms.Label labelTipoFolha;
        private WK.Windows.Forms.CompetenciaTextBox competenciaCalculoTextBox;
        private ELDETEC.Radar.Windows.TipoFolhaCheckableTextBox tipoFolhaCheckableTextBox;
        private System.Windows.Forms.CheckBox multiJanelaCheckBox;
        private System.Windows.Forms.Label referenciaLabel;
        private ELDETEC.Radar.Windows.CalculoTextBox competenciaTextBox;
        private System.Windows.Forms.Label labelReferenciaDescricao;
        private System.Windows.Forms.Label motivoLabel;
        private ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private System.Windows.Forms.Label label44;
        private WK.Windows.Forms.WKTextBox contaDVTextBox;
        private System.Windows.Forms.Label label37;
        private ELDETEC.Radar.Windows.FormaPagamentoTextBox formaPagamentoTextBox;
        private WK.Windows.Forms.WKToolTipLabel labelFormaPagamento;
        private System.Windows.Forms.CheckBox somenteSimuladosCheckBox;
        private System.Windows.Forms.CheckBox listarRateioPorCentroDeCustoCheckBox;
        private System.Windows.Forms.CheckBox totalGeralCheckBox;
    }
}
