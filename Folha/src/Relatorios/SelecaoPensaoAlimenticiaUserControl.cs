/*
 * Collects the pay period, the payroll type and, for supplementary payrolls, a reason and a
 * reference calculation for the alimony report. The payroll type combo drives the other two inputs
 * through its SelectedIndexChanged handler. That handler enables them only for Complementar and
 * resets them for any other type. A host fills the panel with InicializaControles, validates
 * through ControleValido, which shows a message and focuses the first bad input, and then reads
 * the four getters. Each getter reads its control directly, so nothing is cached between calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;
using Objetos = ELDETEC.Radar.Objetos;

namespace Folha.Relatorios
{
    /// <summary>
    /// Filter panel for the alimony report: pay period, payroll type, and, for supplementary
    /// payrolls only, a reason and a reference calculation.
    /// </summary>
    public class SelecaoPensaoAlimenticiaUserControl : DataUserControl
    {
        private System.ComponentModel.IContainer components;
        private TipoFolhaComboBox tipoFolhaComboBox;
        private CompetenciaTextBox competenciaTextBox;
        private Label label1;
        private Label label2;
        private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private Label labelMotivoInterno;
        private Label labelReferenciaDescricao;
        private Label referenciaLabel;
        /// <summary>
        /// Reference calculation picker. Its Filtro.TipoFolha narrows which calculations it offers,
        /// and InitializeComponent wires its description output to labelReferenciaDescricao.
        /// </summary>
        private CalculoTextBox referenciaTextBox;

        public SelecaoPensaoAlimenticiaUserControl()
        {
            // Creates the controls and hooks the type change handler, so the Filtro access below
            // has an object to work on.
            this.InitializeComponent();

            // The reference box's filter is only set when a company is open, so the designer can
            // build the control without one. Until the type changes, references are limited to
            // monthly payrolls.
            if (RadarInstance.TemEmpresaAberta)
            {
                this.referenciaTextBox.Filtro.TipoFolha = Objetos.TipoFolha.Mensal;
            }
        }

        /// <summary>
        /// These getters read their controls at call time, so they reflect the screen rather than
        /// the last InicializaControles call.
        /// </summary>
        public Objetos.TipoFolha TipoFolha
        {
            get { return this.tipoFolhaComboBox.TipoFolhaSelecionado; }
        }
        public WK.Competencia Competencia
        {
            get { return this.competenciaTextBox.Competencia; }
        }
        public Objetos.TipoMotivoComplementar MotivoComplementar
        {
            get { return this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado; }
        }
        /// <summary>
        /// Exposes only the pay period of the chosen calculation. OnControleValido treats MinValue
        /// here as no reference chosen.
        /// </summary>
        public WK.Competencia Referencia
        {
            get { return this.referenciaTextBox.CompetenciaSelecionada; }
        }

        /// <summary>
        /// Reason and reference only apply to supplementary payrolls. Leaving that type clears
        /// both, so stale values never reach the filter while their inputs are disabled.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both enable flags use the same test. For example, picking Mensal disables both
            // inputs and picking Complementar enables both.
            this.tipoMotivoComplementarComboBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Complementar;
            this.referenciaTextBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Complementar;

            if (this.tipoFolhaComboBox.TipoFolhaSelecionado != Objetos.TipoFolha.Complementar)
            {
                // NaoInformado is the value validation rejects for supplementary payrolls, so
                // switching back to Complementar forces the user to choose a reason again.
                this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = Objetos.TipoMotivoComplementar.NaoInformado;
                this.referenciaTextBox.CalculoSelecionado = null;
            }
        }

        /// <summary>
        /// Checks run in screen order and stop at the first failure, focusing the offending input.
        /// Outside a BaseForm there is nowhere to show a message, so only the base checks run.
        /// </summary>
        protected override bool OnControleValido()
        {
            // FindForm walks up the parent chain. The cast gives null when the control is not yet
            // on a form or its form is not a BaseForm.
            BaseForm form = this.FindForm() as BaseForm;

            if (form == null)
                return base.OnControleValido();

            // Competencia.MinValue is what an empty or unset pay period reads as.
            if (this.Competencia == WK.Competencia.MinValue)
            {
                form.MessageBox("Nenhuma competência foi informada.");
                this.competenciaTextBox.Focus();
                return false;
            }

            // Nenhum is what the combo reports when no payroll type is chosen.
            if (this.TipoFolha == Objetos.TipoFolha.Nenhum)
            {
                form.MessageBox("Nenhum tipo de folha foi selecionado.");
                this.tipoFolhaComboBox.Focus();
                return false;
            }

            // Reason and reference are required only for supplementary payrolls. Other types are
            // never checked for them.
            if (this.TipoFolha == Objetos.TipoFolha.Complementar)
            {
                // Same NaoInformado value the type handler assigns when leaving Complementar.
                if (this.MotivoComplementar == Objetos.TipoMotivoComplementar.NaoInformado)
                {
                    form.MessageBox("O motivo da folha complementar não foi selecionado.");
                    this.tipoMotivoComplementarComboBox.Focus();
                    return false;
                }

                if (this.Referencia == WK.Competencia.MinValue)
                {
                    form.MessageBox("A referência da folha complementar não foi selecionada.");
                    this.referenciaTextBox.Focus();
                    return false;
                }
            }

            // Reached only when every local check passes, so the base rules run last and can still
            // reject.
            return base.OnControleValido();
        }

        /// <summary>
        /// Public entry point so the hosting form can run the protected validation.
        /// </summary>
        public bool ControleValido()
        {
            return OnControleValido();
        }

        /// <summary>
        /// The payroll type is set first because its change handler enables and clears the reason
        /// and reference. Setting them before it would let a non-supplementary type wipe them out.
        /// </summary>
        public void InicializaControles(DocumentoPensaoAlimenticia.Filtro filtro)
        {
            this.tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
            this.competenciaTextBox.Competencia = filtro.Competencia;
            this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = filtro.Motivo;
            // The reference is restored by pay period through SetCompetencia, matching the
            // Competencia returned by the Referencia getter.
            this.referenciaTextBox.SetCompetencia(filtro.Referencia);
        }

        public void SetFocusNoPrimeiroControle()
        {
            // The pay period has the lowest tab index among the inputs and is also the first field
            // validation checks.
            this.competenciaTextBox.Focus();
        }

        #region Código gerado pelo Windows Form Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.tipoFolhaComboBox = new TipoFolhaComboBox();
            this.competenciaTextBox = new CompetenciaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.referenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.SuspendLayout();
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[0];
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(101, 36);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoFolhaComboBox.TabIndex = 3;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.Location = new System.Drawing.Point(101, 10);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(80, 20);
            this.competenciaTextBox.TabIndex = 1;
            this.competenciaTextBox.Text = "00/0000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Competência:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tipo Folha:";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(101, 64);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(196, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 33;
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.labelMotivoInterno.Location = new System.Drawing.Point(8, 72);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(42, 13);
            this.labelMotivoInterno.TabIndex = 37;
            this.labelMotivoInterno.Text = "Motivo:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(187, 94);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(155, 17);
            this.labelReferenciaDescricao.TabIndex = 36;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(8, 98);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 35;
            this.referenciaLabel.Text = "Referência:";
            // 
            // referenciaTextBox
            // 
            this.referenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.referenciaTextBox.Enabled = false;
            this.referenciaTextBox.GeneroMasculino = true;
            this.referenciaTextBox.Location = new System.Drawing.Point(101, 94);
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.Size = new System.Drawing.Size(80, 20);
            this.referenciaTextBox.TabIndex = 34;
            // 
            // SelecaoPensaoAlimenticiaUserControl
            // 
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelMotivoInterno);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competenciaTextBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.referenciaTextBox);
            this.Name = "SelecaoPensaoAlimenticiaUserControl";
            this.Size = new System.Drawing.Size(345, 132);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
