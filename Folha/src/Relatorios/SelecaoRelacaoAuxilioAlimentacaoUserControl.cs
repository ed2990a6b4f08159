/*
 * Holds the filter inputs for the food and meal allowance report: month, allowance type, pay items
 * and the per-company split option. The constructor sets defaults, and the split option is enabled
 * only when the current company's customization has CopiaEscritorio. InicializaValidacao loads a
 * saved FiltroRelacaoValeAlimentacao into the controls. The public properties read the controls on
 * each access rather than keeping copies. ControleValido gates generation, running the month check
 * before the base validation.
 */
namespace Folha.Relatorios
{
    using System;
    using System.Windows.Forms;
    using WK;
    using ELDETEC.Radar;
    using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoRelacaoValeAlimentacao;
    using ELDETEC.Radar.Folha.Objetos.Beneficios;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Windows.Forms;

    /// <summary>
    /// Filter panel for the meal and food allowance report: month, allowance type, pay items and
    /// the split per company.
    /// </summary>
    public class SelecaoRelacaoAuxilioAlimentacaoUserControl : DataUserControl
    {
        private System.Windows.Forms.Label competenciaLabel;
        private System.Windows.Forms.Label valeLabel;
        private System.Windows.Forms.RadioButton alimentacaoRadioButton;
        private System.Windows.Forms.RadioButton refeicaoRadioButton;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        public WK.Windows.Forms.CompetenciaTextBox competenciaTextBox;

        /// <summary>
        /// Changed only by the constructor and the two radio handlers. InicializaValidacao sets it
        /// indirectly by checking a radio, so a saved Padrao comes back as ValeAlimentacao.
        /// </summary>
        public TipoBeneficio TipoBeneficio { get; private set; }
        private CheckBox multiJanelaCheckBox;
        private Label descricaoRubricaLabel;
        private EventoTextBoxSelecaoMultipla rubricaTextBox;
        private Label rubricaLabel;
        /// <summary>
        /// Read from the pay item box on each access. This panel keeps no copy.
        /// </summary>
        public System.Collections.Generic.IList<ushort> IdsEventosSelecionados { get => this.rubricaTextBox.GetIdsSelecionados<ushort>(); }
        /// <summary>
        /// Read from the month box on each access, so it reflects edits made after
        /// InicializaValidacao.
        /// </summary>
        public Competencia Competencia { get => this.competenciaTextBox.Competencia; }

        public SelecaoRelacaoAuxilioAlimentacaoUserControl()
        {
            this.InitializeComponent();
            this.alimentacaoRadioButton.Checked = true;
            // The designer checks this radio before attaching its handler. Setting Checked again
            // raises no event, so the property must be set here.
            this.TipoBeneficio = TipoBeneficio.ValeAlimentacao;
            // Unlike the time card panel, this does not check TemEmpresaAberta first.
            this.multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
        }

        private void InitializeComponent()
        {
            this.competenciaLabel = new System.Windows.Forms.Label();
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valeLabel = new System.Windows.Forms.Label();
            this.alimentacaoRadioButton = new System.Windows.Forms.RadioButton();
            this.refeicaoRadioButton = new System.Windows.Forms.RadioButton();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.descricaoRubricaLabel = new System.Windows.Forms.Label();
            this.rubricaTextBox = new ELDETEC.Radar.Windows.EventoTextBoxSelecaoMultipla();
            this.rubricaLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // competenciaLabel
            // 
            this.competenciaLabel.AutoSize = true;
            this.competenciaLabel.Location = new System.Drawing.Point(6, 8);
            this.competenciaLabel.Name = "competenciaLabel";
            this.competenciaLabel.Size = new System.Drawing.Size(72, 13);
            this.competenciaLabel.TabIndex = 0;
            this.competenciaLabel.Text = "Competência:";
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.Location = new System.Drawing.Point(118, 3);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaTextBox.TabIndex = 1;
            this.competenciaTextBox.Text = "00/0000";
            // 
            // codigoGridColumn
            //
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // valeLabel
            // 
            this.valeLabel.AutoSize = true;
            this.valeLabel.Location = new System.Drawing.Point(6, 33);
            this.valeLabel.Name = "valeLabel";
            this.valeLabel.Size = new System.Drawing.Size(31, 13);
            this.valeLabel.TabIndex = 2;
            this.valeLabel.Text = "Vale:";
            // 
            // alimentacaoRadioButton
            // 
            this.alimentacaoRadioButton.AutoSize = true;
            this.alimentacaoRadioButton.Checked = true;
            this.alimentacaoRadioButton.Location = new System.Drawing.Point(118, 29);
            this.alimentacaoRadioButton.Name = "alimentacaoRadioButton";
            this.alimentacaoRadioButton.Size = new System.Drawing.Size(83, 17);
            this.alimentacaoRadioButton.TabIndex = 3;
            this.alimentacaoRadioButton.TabStop = true;
            this.alimentacaoRadioButton.Text = "Alimentação";
            this.alimentacaoRadioButton.UseVisualStyleBackColor = true;
            this.alimentacaoRadioButton.CheckedChanged += new System.EventHandler(this.alimentacaoRadioButton_CheckedChanged);
            // 
            // refeicaoRadioButton
            // 
            this.refeicaoRadioButton.AutoSize = true;
            this.refeicaoRadioButton.Location = new System.Drawing.Point(217, 29);
            this.refeicaoRadioButton.Name = "refeicaoRadioButton";
            this.refeicaoRadioButton.Size = new System.Drawing.Size(68, 17);
            this.refeicaoRadioButton.TabIndex = 4;
            this.refeicaoRadioButton.TabStop = true;
            this.refeicaoRadioButton.Text = "Refeição";
            this.refeicaoRadioButton.UseVisualStyleBackColor = true;
            this.refeicaoRadioButton.CheckedChanged += new System.EventHandler(this.refeicaoRadioButton_CheckedChanged);
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.AutoSize = true;
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(9, 78);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.multiJanelaCheckBox.TabIndex = 8;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            this.multiJanelaCheckBox.UseVisualStyleBackColor = true;
            // 
            // descricaoRubricaLabel
            // 
            this.descricaoRubricaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoRubricaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoRubricaLabel.Location = new System.Drawing.Point(192, 55);
            this.descricaoRubricaLabel.Name = "descricaoRubricaLabel";
            this.descricaoRubricaLabel.Size = new System.Drawing.Size(124, 17);
            this.descricaoRubricaLabel.TabIndex = 7;
            // 
            // rubricaTextBox
            // 
            this.rubricaTextBox.DescricaoLabel = this.descricaoRubricaLabel;
            this.rubricaTextBox.GeneroMasculino = true;
            this.rubricaTextBox.Location = new System.Drawing.Point(118, 52);
            this.rubricaTextBox.Name = "rubricaTextBox";
            this.rubricaTextBox.Size = new System.Drawing.Size(68, 20);
            this.rubricaTextBox.TabIndex = 6;
            this.rubricaTextBox.TemBotaoF4 = true;
            this.rubricaTextBox.ZeroComoTodos = false;
            // 
            // rubricaLabel
            // 
            this.rubricaLabel.AutoSize = true;
            this.rubricaLabel.Location = new System.Drawing.Point(6, 59);
            this.rubricaLabel.Name = "rubricaLabel";
            this.rubricaLabel.Size = new System.Drawing.Size(47, 13);
            this.rubricaLabel.TabIndex = 5;
            this.rubricaLabel.Text = "Rubrica:";
            // 
            // SelecaoRelacaoAuxilioAlimentacaoUserControl
            // 
            this.Controls.Add(this.descricaoRubricaLabel);
            this.Controls.Add(this.rubricaLabel);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.refeicaoRadioButton);
            this.Controls.Add(this.alimentacaoRadioButton);
            this.Controls.Add(this.valeLabel);
            this.Controls.Add(this.competenciaLabel);
            this.Controls.Add(this.competenciaTextBox);
            this.Controls.Add(this.rubricaTextBox);
            this.Name = "SelecaoRelacaoAuxilioAlimentacaoUserControl";
            this.Size = new System.Drawing.Size(418, 109);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// This panel's own check runs first and shows its message. Only when it passes does the
        /// base validation run.
        /// </summary>
        public bool ControleValido()
        {
            var mensagemErro = BuscaMensagemErro();
            // The comparison works because BuscaMensagemErro returns exactly string.Empty when
            // there is no error.
            if (mensagemErro != string.Empty)
            {
                MessageBox.Show(mensagemErro, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // This is the validation inherited from DataUserControl.
            return this.OnControleValido();
        }

        /// <summary>
        /// Returns an empty string when valid. On error it also moves focus to the month box.
        /// </summary>
        public string BuscaMensagemErro()
        {
            // MinValue marks an unset month. It is also what InicializaValidacao stores when the
            // saved filter has no month.
            if (this.competenciaTextBox.Competencia == Competencia.MinValue)
            {
                this.competenciaTextBox.Focus();
                return "A competência do cálculo deve ser informada.";
            }

            return string.Empty;
        }

        public void InicializaValidacao(FiltroRelacaoValeAlimentacao filtro)
        {
            // A null month becomes MinValue, which BuscaMensagemErro rejects. Null Eventos becomes
            // an empty selection.
            this.competenciaTextBox.Competencia = filtro.Competencia ?? Competencia.MinValue;
            // Passing a list rather than null means a filter saved without pay items opens with
            // none selected.
            this.rubricaTextBox.SetIdsSelecionados(filtro.Eventos ?? new System.Collections.Generic.List<ushort>());
            // Padrao is shown as the food allowance option.
            this.alimentacaoRadioButton.Checked = filtro.TipoBeneficio == TipoBeneficio.ValeAlimentacao || filtro.TipoBeneficio == TipoBeneficio.Padrao;
            this.refeicaoRadioButton.Checked = filtro.TipoBeneficio == TipoBeneficio.ValeRefeicao;
            // A saved split request is dropped when the current company cannot use the split, so a
            // disabled box is never shown checked.
            this.multiJanelaCheckBox.Checked = filtro.GerarMultiJanelas && this.multiJanelaCheckBox.Enabled;
        }

        /// <summary>
        /// The handler does not test Checked, so it also runs when this radio is unchecked.
        /// </summary>
        private void alimentacaoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.TipoBeneficio = TipoBeneficio.ValeAlimentacao;
        }

        /// <summary>
        /// Like the other handler, this runs on both check and uncheck. It assigns ValeRefeicao
        /// without reading Checked.
        /// </summary>
        private void refeicaoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.TipoBeneficio = TipoBeneficio.ValeRefeicao;
        }
        /// <summary>
        /// Read live from the checkbox. It can be true only while the box is enabled, because
        /// InicializaValidacao applies the same guard.
        /// </summary>
        public bool GerarMultiJanelas
        {
            get
            {
                return this.multiJanelaCheckBox.Checked;
            }
        }
    }
}
