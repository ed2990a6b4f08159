/*
 * Settings panel for an employee-count report. It holds a competence, edited in the text box, and
 * a flag for splitting the report by company. The constructor decides once whether the split
 * checkbox is enabled, based on the open company's personalization. InicializaControle then copies
 * a FiltroQuantidadeFuncionarios into the controls, and the properties read the values back. Both
 * the initializer and GerarMultiJanelas combine Checked with Enabled, so the split flag can only
 * be true where splitting is allowed.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios
{
    public class SelecaoQuantidadeFuncionariosUserControl : WK.Windows.Forms.DataUserControl
    {
        private System.ComponentModel.IContainer components;
        private CompetenciaTextBox competenciaTextBox;
        private Label label1;
        private CheckBox separarRelatorioPorEmpresaCheckBox;

        public SelecaoQuantidadeFuncionariosUserControl()
        {
            InitializeComponent();

            // With no company open, the checkbox keeps its designer default, which is enabled.
            if (RadarInstance.TemEmpresaAberta)
            {
                // Splitting by company is only allowed when the current company's personalization
                // has CopiaEscritorio.
                separarRelatorioPorEmpresaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
            }
        }

        public void InicializaControle(FiltroQuantidadeFuncionarios filtro)
        {
            // A filter without a competence falls back to Competencia.MinValue.
            Competencia = filtro.Competencia ?? Competencia.MinValue;
            // A saved true flag is dropped when the box is disabled. For example,
            // GerarMultiJanelas true with Enabled false leaves the box unchecked, so the screen
            // matches what the getter returns.
            separarRelatorioPorEmpresaCheckBox.Checked = filtro.GerarMultiJanelas && separarRelatorioPorEmpresaCheckBox.Enabled;
        }

        /// <summary>
        /// Reads and writes pass straight through to competenciaTextBox, so this control keeps no
        /// separate copy of the competence.
        /// </summary>
        public Competencia Competencia
        {
            get { return competenciaTextBox.Competencia; }
            set { competenciaTextBox.Competencia = value; }
        }

        public Boolean GerarMultiJanelas
        {
            // Returns false while the checkbox is disabled.
            get
            {
                return separarRelatorioPorEmpresaCheckBox.Checked && separarRelatorioPorEmpresaCheckBox.Enabled;
            }
        }
        
        #region Windows Form Designer generated code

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

        private void InitializeComponent()
        {
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.separarRelatorioPorEmpresaCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.Location = new System.Drawing.Point(98, 3);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaTextBox.TabIndex = 0;
            this.competenciaTextBox.Text = "00/0000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Competência:";
            // 
            // separarRelatorioPorEmpresaCheckBox
            // 
            this.separarRelatorioPorEmpresaCheckBox.AutoSize = true;
            this.separarRelatorioPorEmpresaCheckBox.Location = new System.Drawing.Point(6, 27);
            this.separarRelatorioPorEmpresaCheckBox.Name = "separarRelatorioPorEmpresaCheckBox";
            this.separarRelatorioPorEmpresaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.separarRelatorioPorEmpresaCheckBox.TabIndex = 2;
            this.separarRelatorioPorEmpresaCheckBox.Text = "Separar relatórios por empresa";
            this.separarRelatorioPorEmpresaCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoQuantidadeFuncionariosUserControl
            // 
            this.Controls.Add(this.separarRelatorioPorEmpresaCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoQuantidadeFuncionariosUserControl";
            this.Size = new System.Drawing.Size(402, 381);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
