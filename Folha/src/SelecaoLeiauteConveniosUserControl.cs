/*
 * Builds a benefit-agreement report filter from a typed calculation period, a payroll type, a
 * supplementary reason, a reference calculation and a per-company split option, and exposes each
 * through a read-only property. The constructor reads the open company's customization to decide
 * whether the split option is available and which calculations the reference picker offers. The
 * payroll-type handler keeps the reason and reference usable and filled only for supplementary
 * payrolls. ControleValido should pass before the properties are read, since no getter checks
 * anything.
 */
namespace Folha
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ELDETEC;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;
    using WK.Windows.Forms;

    /// <summary>
    /// Selection panel for benefit-agreement reports: calculation period, payroll type,
    /// supplementary reason and a reference calculation.
    /// </summary>
    public class SelecaoLeiauteConveniosUserControl : DataUserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private Label label1;
        private Label label4;
        private CompetenciaTextBox competenciaCalculoTextBox;
        private CheckBox multiJanelaCheckBox;
        private TipoFolhaComboBox tipoFolhaComboBox;
        private System.Windows.Forms.Label labelReferenciaDescricao;
        private System.Windows.Forms.Label referenciaLabel;
        /// <summary>
        /// This box picks a calculation rather than a period; its CompetenciaSelecionada is what
        /// the Competencia property returns.
        /// </summary>
        private CalculoTextBox competenciaTextBox;
        private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private System.Windows.Forms.Label labelMotivoInterno;

        // Methods
        public SelecaoLeiauteConveniosUserControl()
        {
            this.InitializeComponent();
            if (RadarInstance.TemEmpresaAberta)
            {
                // The per-company split option is enabled only when the open company's
                // customization has CopiaEscritorio set. With no company open it keeps its
                // designer state.
                this.multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;

                // The reference picker offers only monthly calculations in the Definido state.
                // With no company open, no filter is assigned.
                CalculoFiltro filtro = new CalculoFiltro();
                filtro.TipoFolha = TipoFolha.Mensal;
                filtro.TipoSituacaoCalculo = TipoSituacaoCalculo.Definido;

                this.competenciaTextBox.Filtro = filtro;
            }
        }

        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wired in InitializeComponent, so it runs on every selection change, including changes
        /// made from code.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reference and reason apply only to supplementary payrolls. Switching to any other
            // type clears both, so stale values never reach the report.
            this.competenciaTextBox.Enabled = (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar);

            if (this.tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Complementar)
            {
                // Clearing the calculation also empties the box, so the Competencia property no
                // longer returns the old reference.
                this.competenciaTextBox.CalculoSelecionado = null;
                this.tipoMotivoComplementarComboBox.Enabled = false;
                // NaoDefinido is what the TipoMotivoComplementar property returns for every
                // payroll type other than Complementar once this handler has run.
                this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.NaoDefinido;
            }
            else
            {
                this.tipoMotivoComplementarComboBox.Enabled = true;
            }
        }

        /// <summary>
        /// Checks the typed period first, then the payroll type, and stops at the first failure
        /// with a message and focus on that field, so the user sees one problem at a time.
        /// </summary>
        internal bool ControleValido()
        {
            // MinValue means the period box was left blank.
            if(this.competenciaCalculoTextBox.Competencia == Competencia.MinValue)
            {
                MessageBox.Show("A competência do cálculo deve ser informada.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.competenciaCalculoTextBox.Focus();
                
                return false;
            }
            else
                if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.NaoDefinido)
                {
                    MessageBox.Show("O tipo de folha deve ser informado.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.tipoFolhaComboBox.Focus();
                    
                    return false;
                }

            // Reached only when both checks pass; the base class's OnControleValido then decides
            // the result.
            return this.OnControleValido();
        }

        /// <summary>
        /// The reference box and the reason combo start disabled, which matches the state the
        /// payroll-type handler sets for any type other than Complementar.
        /// </summary>
        private void InitializeComponent()
        {
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
            this.competenciaCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.competenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Participação nos Resultados",
        "Férias",
        "Rescisão"};
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(132, 37);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(150, 21);
            this.tipoFolhaComboBox.TabIndex = 1;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Tipo Folha:";
            // 
            // multiJanelaCheckBox
            // 
            this.multiJanelaCheckBox.Location = new System.Drawing.Point(6, 119);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new System.Drawing.Size(200, 24);
            this.multiJanelaCheckBox.TabIndex = 4;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            // 
            // competenciaCalculoTextBox
            // 
            this.competenciaCalculoTextBox.Location = new System.Drawing.Point(132, 12);
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new System.Drawing.Size(50, 20);
            this.competenciaCalculoTextBox.TabIndex = 0;
            this.competenciaCalculoTextBox.Text = "00/0000";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Competência:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(204, 96);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(142, 17);
            this.labelReferenciaDescricao.TabIndex = 19;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(3, 100);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 18;
            this.referenciaLabel.Text = "Referência:";
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new System.Drawing.Point(132, 93);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.ObjetosSelecionados = null;
            this.competenciaTextBox.Size = new System.Drawing.Size(66, 20);
            this.competenciaTextBox.TabIndex = 3;
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(132, 65);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 2;
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.labelMotivoInterno.Location = new System.Drawing.Point(3, 73);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(42, 13);
            this.labelMotivoInterno.TabIndex = 32;
            this.labelMotivoInterno.Text = "Motivo:";
            // 
            // SelecaoLeiauteConveniosUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelMotivoInterno);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.multiJanelaCheckBox);
            this.Controls.Add(this.competenciaCalculoTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoLeiauteConveniosUserControl";
            this.Size = new System.Drawing.Size(396, 161);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // Properties
        public WK.Competencia Competencia
        {
            get
            {
                // Taken from the reference calculation, not from the typed period.
                // CompetenciaCalculo gives the typed one.
                return this.competenciaTextBox.CompetenciaSelecionada;
            }
        }

        /// <summary>
        /// Returns Competencia.MinValue while the period box is blank, the value ControleValido
        /// rejects.
        /// </summary>
        public WK.Competencia CompetenciaCalculo
        {
            get
            {
                return this.competenciaCalculoTextBox.Competencia;
            }
        }

        public TipoFolha TipoFolha
        {
            get
            {
                return this.tipoFolhaComboBox.TipoFolhaSelecionado;
            }
        }

        /// <summary>
        /// Reads Checked even when the box is disabled, so a disabled box reports whatever its
        /// designer or user state was.
        /// </summary>
        public bool SepararRelatoriosPorEmpresa
        {
            get
            {
                return this.multiJanelaCheckBox.Checked;
            }
        }

        /// <summary>
        /// Not cleared by ControleValido; for a Complementar payroll this may still be NaoDefinido
        /// if the user picked no reason.
        /// </summary>
        public TipoMotivoComplementar TipoMotivoComplementar
        {
            get
            {
                return this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado;
            }
        }
    }
}
