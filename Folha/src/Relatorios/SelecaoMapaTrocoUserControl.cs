/*
 * A Windows Forms panel that collects the options for a notes-and-coins breakdown report: period,
 * payroll type, an optional supplementary reason and reference run, payment method, and which of
 * twelve denominations to use. InicializaControles copies a MapaTrocoFiltro into the controls, and
 * the read-only properties read the current choices back out. TipoCedulasMoedas keeps a flags
 * value in step with the twelve check boxes. Changing the payroll type enables or clears the
 * reference run and the reason. Validation runs through ControleEhValido or OnControleValido into
 * BuscaMensagemErro, which reports only the first problem before base validation is allowed to
 * run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    public class SelecaoMapaTrocoUserControl : DataUserControl
    {
        private Label label1;
        private CompetenciaTextBox competenciaCalculoTextBox;
        private FormaPagamentoTextBox formaPagamentoTextBox;
        private Label label2;
        private GroupBox cedulasMoedasGroupBox;
        private CheckBox ced100CheckBox;
        private CheckBox ced50CheckBox;
        private CheckBox ced20CheckBox;
        private CheckBox ced10CheckBox;
        private CheckBox ced5CheckBox;
        private CheckBox ced2CheckBox;
        private CheckBox moe100CheckBox;
        private CheckBox moe50CheckBox;
        private CheckBox moe25CheckBox;
        private CheckBox moe10CheckBox;
        private CheckBox moe5CheckBox;
        private CheckBox moe1CheckBox;
        private IContainer components;
        private WKToolTipLabel descricaoFormaPagamentoLabel;
        private Label label3;
        private Label labelReferenciaDescricao;
        private Label referenciaLabel;
        private CalculoTextBox competenciaTextBox;
        private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private Label labelMotivoInterno;
        private TipoFolhaComboBox tipoFolhaComboBox;

        /// <summary>
        /// Backing value for TipoCedulasMoedas. It starts as the enum's default value, and both the
        /// setter and every call to the getter write to it.
        /// </summary>
        private TipoCedulasMoedas tipoCedulasMoedas;

        public FormaPagamento FormaPagamento
        {
            get { return formaPagamentoTextBox.FormaPagamentoSelecionada; }
        }

        /// <summary>
        /// The name is used as it stands. BuscaMensagemErro treats Competencia.MinValue from this
        /// box as no period entered.
        /// </summary>
        public Competencia Compentencia
        {
            get { return competenciaCalculoTextBox.Competencia; }
        }

        /// <summary>
        /// TipoFolha.Nenhum here means no payroll type was chosen, and validation rejects it.
        /// </summary>
        public TipoFolha TipoFolha
        {
            get { return tipoFolhaComboBox.TipoFolhaSelecionado; }
        }

        public TipoMotivoComplementar TipoMotivoComplementar
        {
            // This only carries a chosen reason while the type is Complementar, because the
            // type-change handler resets it to NaoInformado for every other type.
            get { return tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado; }
        }

        /// <summary>The calculation the complementary sheets refer to (0: none chosen).</summary>
        public uint IdCalculoReferencia
        {
            // The handler clears this through CalculoSelecionado = null whenever the type is not
            // Complementar.
            get { return competenciaTextBox.IdCalculo; }
        }

        public TipoCedulasMoedas TipoCedulasMoedas
        {
            get
            {
                // Only the twelve denomination bits are cleared, so any other bits kept from the
                // last set value survive. Each read rebuilds the denomination bits from the
                // current check boxes. For example, with only ced100 and moe1 checked, the result
                // is C100 | M1 plus any bits outside the twelve.
                tipoCedulasMoedas &= ~(TipoCedulasMoedas.C100 | TipoCedulasMoedas.C50 | TipoCedulasMoedas.C20 | TipoCedulasMoedas.C10 | TipoCedulasMoedas.C5 | TipoCedulasMoedas.C2
                    | TipoCedulasMoedas.M100 | TipoCedulasMoedas.M50 | TipoCedulasMoedas.M25 | TipoCedulasMoedas.M10 | TipoCedulasMoedas.M5 | TipoCedulasMoedas.M1);
                if (ced100CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.C100;
                if (ced50CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.C50;
                if (ced20CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.C20;
                if (ced10CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.C10;
                if (ced5CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.C5;
                if (ced2CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.C2;
                if (moe100CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.M100;
                if (moe50CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.M50;
                if (moe25CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.M25;
                if (moe10CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.M10;
                if (moe5CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.M5;
                if (moe1CheckBox.Checked) tipoCedulasMoedas |= TipoCedulasMoedas.M1;
                return tipoCedulasMoedas;
            }
            set
            {
                // The whole value is stored, not just the denomination bits, so flags without a
                // check box come back unchanged from the getter.
                tipoCedulasMoedas = value;
                ced100CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.C100);
                ced50CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.C50);
                ced20CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.C20);
                ced10CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.C10);
                ced5CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.C5);
                ced2CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.C2);
                moe100CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.M100);
                moe50CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.M50);
                moe25CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.M25);
                moe10CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.M10);
                moe5CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.M5);
                moe1CheckBox.Checked = value.HasFlag(TipoCedulasMoedas.M1);
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because the filter is assigned to
        /// competenciaTextBox, which it creates. A fresh control has all twelve check boxes ticked,
        /// so the getter then reports all twelve denominations.
        /// </summary>
        public SelecaoMapaTrocoUserControl()
        {
            InitializeComponent();
            // The reference run picker only offers monthly runs, whatever payroll type is chosen.
            competenciaTextBox.Filtro = new CalculoFiltro { TipoFolha = TipoFolha.Mensal };
        }

        /// <summary>
        /// components owns the tooltip label, because descricaoFormaPagamentoLabel was built with
        /// this.components. Disposing the container therefore releases it along with the child
        /// controls handled by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The reference-run box and the reason combo start disabled and only
        /// become enabled through tipoFolhaComboBox_SelectedIndexChanged, which is attached at the
        /// end of the type combo's setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.competenciaCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.formaPagamentoTextBox = new ELDETEC.Radar.Windows.FormaPagamentoTextBox();
            this.descricaoFormaPagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cedulasMoedasGroupBox = new System.Windows.Forms.GroupBox();
            this.moe1CheckBox = new System.Windows.Forms.CheckBox();
            this.moe5CheckBox = new System.Windows.Forms.CheckBox();
            this.moe10CheckBox = new System.Windows.Forms.CheckBox();
            this.moe25CheckBox = new System.Windows.Forms.CheckBox();
            this.moe50CheckBox = new System.Windows.Forms.CheckBox();
            this.moe100CheckBox = new System.Windows.Forms.CheckBox();
            this.ced2CheckBox = new System.Windows.Forms.CheckBox();
            this.ced5CheckBox = new System.Windows.Forms.CheckBox();
            this.ced10CheckBox = new System.Windows.Forms.CheckBox();
            this.ced20CheckBox = new System.Windows.Forms.CheckBox();
            this.ced50CheckBox = new System.Windows.Forms.CheckBox();
            this.ced100CheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.competenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.cedulasMoedasGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Competência:";
            // 
            // competenciaCalculoTextBox
            // 
            this.competenciaCalculoTextBox.Location = new System.Drawing.Point(126, 3);
            this.competenciaCalculoTextBox.MaxLength = 7;
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaCalculoTextBox.TabIndex = 1;
            this.competenciaCalculoTextBox.Text = "00/0000";
            // 
            // formaPagamentoTextBox
            // 
            this.formaPagamentoTextBox.DescricaoLabel = this.descricaoFormaPagamentoLabel;
            this.formaPagamentoTextBox.GeneroMasculino = true;
            this.formaPagamentoTextBox.Location = new System.Drawing.Point(126, 108);
            this.formaPagamentoTextBox.Name = "formaPagamentoTextBox";
            this.formaPagamentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.formaPagamentoTextBox.TabIndex = 10;
            // 
            // descricaoFormaPagamentoLabel
            // 
            this.descricaoFormaPagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoFormaPagamentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoFormaPagamentoLabel.Location = new System.Drawing.Point(212, 112);
            this.descricaoFormaPagamentoLabel.Name = "descricaoFormaPagamentoLabel";
            this.descricaoFormaPagamentoLabel.Size = new System.Drawing.Size(122, 16);
            this.descricaoFormaPagamentoLabel.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Forma Pagamento:";
            // 
            // cedulasMoedasGroupBox
            // 
            this.cedulasMoedasGroupBox.Controls.Add(this.moe1CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe5CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe10CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe25CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe50CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.moe100CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced2CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced5CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced10CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced20CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced50CheckBox);
            this.cedulasMoedasGroupBox.Controls.Add(this.ced100CheckBox);
            this.cedulasMoedasGroupBox.Location = new System.Drawing.Point(6, 138);
            this.cedulasMoedasGroupBox.Name = "cedulasMoedasGroupBox";
            this.cedulasMoedasGroupBox.Size = new System.Drawing.Size(316, 198);
            this.cedulasMoedasGroupBox.TabIndex = 12;
            this.cedulasMoedasGroupBox.TabStop = false;
            this.cedulasMoedasGroupBox.Text = "Cédulas e moedas";
            // 
            // moe1CheckBox
            // 
            this.moe1CheckBox.AutoSize = true;
            this.moe1CheckBox.Checked = true;
            this.moe1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe1CheckBox.Location = new System.Drawing.Point(164, 166);
            this.moe1CheckBox.Name = "moe1CheckBox";
            this.moe1CheckBox.Size = new System.Drawing.Size(102, 17);
            this.moe1CheckBox.TabIndex = 11;
            this.moe1CheckBox.Text = "Moedas R$0,01";
            // 
            // moe5CheckBox
            // 
            this.moe5CheckBox.AutoSize = true;
            this.moe5CheckBox.Checked = true;
            this.moe5CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe5CheckBox.Location = new System.Drawing.Point(164, 136);
            this.moe5CheckBox.Name = "moe5CheckBox";
            this.moe5CheckBox.Size = new System.Drawing.Size(102, 17);
            this.moe5CheckBox.TabIndex = 10;
            this.moe5CheckBox.Text = "Moedas R$0,05";
            // 
            // moe10CheckBox
            // 
            this.moe10CheckBox.AutoSize = true;
            this.moe10CheckBox.Checked = true;
            this.moe10CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe10CheckBox.Location = new System.Drawing.Point(164, 106);
            this.moe10CheckBox.Name = "moe10CheckBox";
            this.moe10CheckBox.Size = new System.Drawing.Size(102, 17);
            this.moe10CheckBox.TabIndex = 9;
            this.moe10CheckBox.Text = "Moedas R$0,10";
            // 
            // moe25CheckBox
            // 
            this.moe25CheckBox.AutoSize = true;
            this.moe25CheckBox.Checked = true;
            this.moe25CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe25CheckBox.Location = new System.Drawing.Point(164, 76);
            this.moe25CheckBox.Name = "moe25CheckBox";
            this.moe25CheckBox.Size = new System.Drawing.Size(102, 17);
            this.moe25CheckBox.TabIndex = 8;
            this.moe25CheckBox.Text = "Moedas R$0,25";
            // 
            // moe50CheckBox
            // 
            this.moe50CheckBox.AutoSize = true;
            this.moe50CheckBox.Checked = true;
            this.moe50CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe50CheckBox.Location = new System.Drawing.Point(164, 46);
            this.moe50CheckBox.Name = "moe50CheckBox";
            this.moe50CheckBox.Size = new System.Drawing.Size(102, 17);
            this.moe50CheckBox.TabIndex = 7;
            this.moe50CheckBox.Text = "Moedas R$0,50";
            // 
            // moe100CheckBox
            // 
            this.moe100CheckBox.AutoSize = true;
            this.moe100CheckBox.Checked = true;
            this.moe100CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.moe100CheckBox.Location = new System.Drawing.Point(164, 16);
            this.moe100CheckBox.Name = "moe100CheckBox";
            this.moe100CheckBox.Size = new System.Drawing.Size(102, 17);
            this.moe100CheckBox.TabIndex = 6;
            this.moe100CheckBox.Text = "Moedas R$1,00";
            // 
            // ced2CheckBox
            // 
            this.ced2CheckBox.AutoSize = true;
            this.ced2CheckBox.Checked = true;
            this.ced2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced2CheckBox.Location = new System.Drawing.Point(8, 166);
            this.ced2CheckBox.Name = "ced2CheckBox";
            this.ced2CheckBox.Size = new System.Drawing.Size(102, 17);
            this.ced2CheckBox.TabIndex = 5;
            this.ced2CheckBox.Text = "Cédulas R$2,00";
            // 
            // ced5CheckBox
            // 
            this.ced5CheckBox.AutoSize = true;
            this.ced5CheckBox.Checked = true;
            this.ced5CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced5CheckBox.Location = new System.Drawing.Point(8, 136);
            this.ced5CheckBox.Name = "ced5CheckBox";
            this.ced5CheckBox.Size = new System.Drawing.Size(102, 17);
            this.ced5CheckBox.TabIndex = 4;
            this.ced5CheckBox.Text = "Cédulas R$5,00";
            // 
            // ced10CheckBox
            // 
            this.ced10CheckBox.AutoSize = true;
            this.ced10CheckBox.Checked = true;
            this.ced10CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced10CheckBox.Location = new System.Drawing.Point(8, 106);
            this.ced10CheckBox.Name = "ced10CheckBox";
            this.ced10CheckBox.Size = new System.Drawing.Size(108, 17);
            this.ced10CheckBox.TabIndex = 3;
            this.ced10CheckBox.Text = "Cédulas R$10,00";
            // 
            // ced20CheckBox
            // 
            this.ced20CheckBox.AutoSize = true;
            this.ced20CheckBox.Checked = true;
            this.ced20CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced20CheckBox.Location = new System.Drawing.Point(8, 76);
            this.ced20CheckBox.Name = "ced20CheckBox";
            this.ced20CheckBox.Size = new System.Drawing.Size(108, 17);
            this.ced20CheckBox.TabIndex = 2;
            this.ced20CheckBox.Text = "Cédulas R$20,00";
            // 
            // ced50CheckBox
            // 
            this.ced50CheckBox.AutoSize = true;
            this.ced50CheckBox.Checked = true;
            this.ced50CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced50CheckBox.Location = new System.Drawing.Point(8, 46);
            this.ced50CheckBox.Name = "ced50CheckBox";
            this.ced50CheckBox.Size = new System.Drawing.Size(108, 17);
            this.ced50CheckBox.TabIndex = 1;
            this.ced50CheckBox.Text = "Cédulas R$50,00";
            // 
            // ced100CheckBox
            // 
            this.ced100CheckBox.AutoSize = true;
            this.ced100CheckBox.Checked = true;
            this.ced100CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ced100CheckBox.Location = new System.Drawing.Point(8, 16);
            this.ced100CheckBox.Name = "ced100CheckBox";
            this.ced100CheckBox.Size = new System.Drawing.Size(114, 17);
            this.ced100CheckBox.TabIndex = 0;
            this.ced100CheckBox.Text = "Cédulas R$100,00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Tipo Folha:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(212, 85);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(122, 17);
            this.labelReferenciaDescricao.TabIndex = 8;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(3, 89);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 6;
            this.referenciaLabel.Text = "Referência:";
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.labelMotivoInterno.Location = new System.Drawing.Point(3, 63);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(42, 13);
            this.labelMotivoInterno.TabIndex = 4;
            this.labelMotivoInterno.Text = "Motivo:";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(126, 55);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 5;
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[0];
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(126, 28);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoFolhaComboBox.TabIndex = 3;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new System.Drawing.Point(126, 82);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(80, 20);
            this.competenciaTextBox.TabIndex = 7;
            // 
            // SelecaoMapaTrocoUserControl
            // 
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelMotivoInterno);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.cedulasMoedasGroupBox);
            this.Controls.Add(this.descricaoFormaPagamentoLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.formaPagamentoTextBox);
            this.Controls.Add(this.competenciaCalculoTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoMapaTrocoUserControl";
            this.Size = new System.Drawing.Size(337, 347);
            this.cedulasMoedasGroupBox.ResumeLayout(false);
            this.cedulasMoedasGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs the same path as the override, so a failure also shows the message box rather than
        /// just returning false.
        /// </summary>
        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        /// <summary>
        /// filtro is dereferenced at once, so a null filter throws NullReferenceException before
        /// any control changes.
        /// </summary>
        public void InicializaControles(MapaTrocoFiltro filtro)
        {
            // A missing period becomes Competencia.MinValue, which BuscaMensagemErro reports as
            // "no period entered".
            competenciaCalculoTextBox.Competencia = filtro.Competencia ?? Competencia.MinValue;
            // The payroll type is set before the reason. If this assignment raises
            // SelectedIndexChanged, the handler can clear the reason, and the next line then
            // restores it.
            tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
            tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = filtro.TipoMotivoComplementar;
            // This is set after the type for the same reason as the reason combo. A reference run
            // cleared by the handler is replaced by the filter's value, even when the box stays
            // disabled.
            competenciaTextBox.IdCalculo = filtro.IdCalculoReferencia;
            formaPagamentoTextBox.IdFormaPagamento = filtro.IdFormaPagamento;
            // This goes through the property, not the field, so the check boxes are synced to the
            // filter.
            TipoCedulasMoedas = filtro.TipoCedulasMoedas;
        }

        /// <summary>
        /// Checks run in screen order and stop at the first failure. The failing field gets focus
        /// as a side effect, even when the caller only wants the text. An empty string means every
        /// check passed.
        /// </summary>
        public string BuscaMensagemErro()
        {
            // Checked first, so a form missing both the period and the type reports only the
            // period.
            if (competenciaCalculoTextBox.Competencia == Competencia.MinValue)
            {
                competenciaCalculoTextBox.Focus();
                return "Nenhuma competência foi informada.";
            }

            // Nenhum is the combo's "no choice" value. Any real type, including Mensal, passes
            // here.
            if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Nenhum)
            {
                tipoFolhaComboBox.Focus();
                return "Nenhum tipo de folha foi informado.";
            }

            // A reason is required only for supplementary payrolls. For other types the handler
            // forces it to Nenhum.
            if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar && tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado == TipoMotivoComplementar.NaoInformado)
            {
                tipoMotivoComplementarComboBox.Focus();
                return "Nenhum Motivo Complementar foi informado.";
            }

            // The caller compares against string.Empty, so this exact value is what signals that
            // the checks passed.
            return string.Empty;
        }

        /// <summary>
        /// A validation failure is shown to the user and stops here, so the base validation runs
        /// only when every field here is filled.
        /// </summary>
        protected override bool OnControleValido()
        {
            // BuscaMensagemErro moves focus to the failing field before the message box appears,
            // so the user returns to that field when the box is dismissed.
            string mensagem = BuscaMensagemErro();

            // The hosting form must be a BaseForm. Otherwise the cast throws before the message is
            // shown.
            if (mensagem != string.Empty)
            {
                ((BaseForm)FindForm()).MessageBox(mensagem);
                return false;
            }

            // Only reached when all three checks above pass. The result of the base check is then
            // the final answer.
            return base.OnControleValido();
        }

        /// <summary>
        /// The reference run and the reason only apply to supplementary payrolls.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reference run box is enabled only for Complementar.
            competenciaTextBox.Enabled = tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;
            // When the type moves away from Complementar, both the reference run and the reason
            // are cleared, so values picked earlier are not returned with another payroll type.
            if (tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Complementar)
            {
                // Clearing the selection also clears IdCalculoReferencia, which reads back as 0,
                // the value documented as "none chosen".
                competenciaTextBox.CalculoSelecionado = null;
                tipoMotivoComplementarComboBox.Enabled = false;
                tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado =
                TipoMotivoComplementar.NaoInformado;
            }
            else
            {
                // Only Enabled changes here, so a reason set earlier, or NaoInformado after a
                // reset, stays selected. If it is NaoInformado, the user must pick one, or
                // BuscaMensagemErro will reject the form.
                tipoMotivoComplementarComboBox.Enabled = true;
            }
        }
    }
}
