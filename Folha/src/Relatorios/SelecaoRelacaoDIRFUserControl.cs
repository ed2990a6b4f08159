/*
 * Filter panel for the DIRF relation report. The constructor restricts the third-party lookup,
 * sets the third-party field's state and shows the split-by-company box only for CopiaEscritorio
 * companies. The third-party field is enabled only while "Gerar valores" is checked and the
 * selection is single-company. A host reports multi-company changes through
 * SelecaoFuncionariosControl_OnChangeMultiEmpresas. Any change that disables the field also clears
 * its selection. A saved FiltroDIRF is restored through InicializaControles, and the properties
 * read the controls directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Collects the filters for the annual income-tax withholding report. ControleValido or
    /// BuscaMensagemErro must pass before the values are read.
    /// </summary>
    internal sealed class SelecaoRelacaoDIRFUserControl : DataUserControl
    {
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox apenasDIRFCheckBox;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ordenarCPFCheckBox;
        private System.Windows.Forms.CheckBox contribuintesCheckBox;
        private WK.Windows.Forms.WKTextBox anoCalendarioTextBox;
        private TerceiroTextBoxSelecaoMultipla terceiroTextBox;
        private WK.Windows.Forms.WKToolTipLabel descricaoTerceiroLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox separarPorEmpresaCheckBox;
        private System.Windows.Forms.CheckBox somenteTotaisCheckBox;

        public SelecaoRelacaoDIRFUserControl()
        {
            InitializeComponent();

            // The lookup lists only DIRF third parties with per-company data and a CPF, CNPJ or
            // CEI registration.
            var filtroTerceiro = new TerceiroFiltro();
            filtroTerceiro.TipoTerceiro = TipoTerceiro.TerceiroDIRF;
            filtroTerceiro.TipoDadosTerceiro = TipoDadosTerceiro.PorEmpresa;
            filtroTerceiro.TiposInscricao = new[]{TipoInscricao.CPF, 
                                                   TipoInscricao.CNPJ,
                                                   TipoInscricao.CEI};
            // Assigned after InitializeComponent, because the designer code sets Filtro to null.
            terceiroTextBox.Filtro = filtroTerceiro;
            
            // Runs before any multi-company notification, so MultiEmpresa is still false here. The
            // third-party field starts disabled and empty because values are unchecked.
            HabilitarCampoTerceiro();

            AjustaControlParaMultiEmpresa();
        }

        /// <summary>
        /// Runs once, from the constructor, so visibility reflects the company open when the panel
        /// is created and is not re-evaluated later.
        /// </summary>
        private void AjustaControlParaMultiEmpresa()
        {
            // Hidden, not disabled, unless an open company has CopiaEscritorio.
            separarPorEmpresaCheckBox.Visible = this.EhCopiaEscritorio();
        }

        public UInt16 AnoCalendario
        {
            // Returns 0 when no year is typed, which the validators treat as missing. The box
            // accepts at most 4 digits.
            get { return Conversao.ParaUshort(anoCalendarioTextBox.Text); }
        }

        public Boolean ApenasFuncionariosDIRF
        {
            get { return apenasDIRFCheckBox.Checked; }
        }

        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
        {
            get { return tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
        }

        public Boolean OrdenarPorCPF
        {
            get { return ordenarCPFCheckBox.Checked; }
        }

        public Boolean GerarContribuintes
        {
            get { return contribuintesCheckBox.Checked; }
        }

        /// <summary>
        /// Reads Checked alone. No code here sets this box, so while it is hidden the user cannot
        /// check it and the value stays at the designer default of false.
        /// </summary>
        public Boolean SepararPorEmpresa
        {
            get { return separarPorEmpresaCheckBox.Checked; }
        }

        public Boolean SomenteTotais
        {
            get { return somenteTotaisCheckBox.Checked; }
        }

        /// <summary>
        /// Starts false and is changed only by the multi-company handler; HabilitarCampoTerceiro
        /// reads it.
        /// </summary>
        private Boolean MultiEmpresa { get; set; }

        /// <summary>
        /// When the third-party field is disabled its selection has already been cleared, so this
        /// yields an empty list.
        /// </summary>
        public List<Terceiro> Terceiros
        {
            get
            {
                List<Terceiro> retorno = new List<Terceiro>();
                // Cast throws if a selected item is not a Terceiro. The returned list is a new
                // copy.
                retorno.AddRange(terceiroTextBox.ItensSelecionados.Cast<Terceiro>());
                return retorno;
            }
        }

        /// <summary>
        /// Same rule as BuscaMensagemErro, but it reports through a message box instead of
        /// returning text.
        /// </summary>
        internal Boolean ControleValido()
        {
            // An entry of "0000" also converts to 0 and is rejected. Any nonzero value, such as 1,
            // passes this check.
            if (Conversao.ParaUshort(anoCalendarioTextBox.Text) == 0)
            {
                MessageBox.Show("O ano-calendário para geração do relatório deve ser informado.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                anoCalendarioTextBox.Focus();
                return false;
            }

            return true;
        }

        public void InicializaControles(FiltroDIRF filtro)
        {
            // Runs in the same order as the fields are read back, but only the Gerar valores step
            // below depends on its position.
            anoCalendarioTextBox.Text = filtro.AnoCalendario.ToString();
            apenasDIRFCheckBox.Checked = filtro.ApenasFuncionariosDIRF;
            tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
            ordenarCPFCheckBox.Checked = filtro.OrdenarPorCPF;
            // Must come before restoring the third parties. A change here fires CheckedChanged,
            // which clears the selection when values are unchecked.
            contribuintesCheckBox.Checked = filtro.GerarValoresContribuintes;
            somenteTotaisCheckBox.Checked = filtro.SomenteTotais;
            terceiroTextBox.SetIdsSelecionados(filtro.Terceiros);
        }

        /// <summary>
        /// Returns String.Empty when the filter is valid. On failure it also moves focus to the
        /// year box.
        /// </summary>
        public string BuscaMensagemErro()
        {
            // The message text is the same as in ControleValido, so a change to the rule or
            // wording should be made in both places.
            if (Conversao.ParaUshort(anoCalendarioTextBox.Text) == 0)
            {
                anoCalendarioTextBox.Focus();
                return "O ano-calendário para geração do relatório deve ser informado.";
            }

            return String.Empty;
        }

        private void HabilitarCampoTerceiro()
        {
            // Third parties apply only when generating values for a single company. Clearing the
            // selection makes Terceiros return an empty list.
            terceiroTextBox.Enabled = contribuintesCheckBox.Checked && !MultiEmpresa;

            // Clears with an empty array rather than null, so ItensSelecionados stays enumerable
            // for the Terceiros cast.
            if (!terceiroTextBox.Enabled)
                terceiroTextBox.ItensSelecionados = new TerceiroBase[] { };
        }

        /// <summary>
        /// The sender must be a SelecaoFuncionariosControl, otherwise the cast throws.
        /// </summary>
        public void SelecaoFuncionariosControl_OnChangeMultiEmpresas(object sender, EventArgs e)
        {
            // Example: switching to multi-company while Gerar valores is checked disables the
            // field and drops any chosen third parties. Switching back re-enables the field, but
            // it starts empty.
            SelecaoFuncionariosControl control = (SelecaoFuncionariosControl)sender;
            MultiEmpresa = control.MultiEmpresa;

            HabilitarCampoTerceiro();
        }

        /// <summary>
        /// Wired in InitializeComponent. It also fires for changes made in code, such as in
        /// InicializaControles.
        /// </summary>
        private void contribuintesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            HabilitarCampoTerceiro();
        }

        private Boolean EhCopiaEscritorio()
        {
            // The && short-circuits, so the personalization is read only when a company is open.
            return RadarInstance.TemEmpresaAberta && RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
        }
        
        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns descricaoTerceiroLabel, which is created with the container in
            // InitializeComponent, so disposing the container releases the label.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout. It wires contribuintesCheckBox.CheckedChanged and sets
        /// terceiroTextBox.Filtro to null, so the constructor must call it before assigning the
        /// filter and calling HabilitarCampoTerceiro.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label11 = new System.Windows.Forms.Label();
            this.anoCalendarioTextBox = new WK.Windows.Forms.WKTextBox();
            this.apenasDIRFCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ordenarCPFCheckBox = new System.Windows.Forms.CheckBox();
            this.contribuintesCheckBox = new System.Windows.Forms.CheckBox();
            this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla();
            this.descricaoTerceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.separarPorEmpresaCheckBox = new System.Windows.Forms.CheckBox();
            this.somenteTotaisCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Ano Calendário:";
            // 
            // anoCalendarioTextBox
            // 
            this.anoCalendarioTextBox.Location = new System.Drawing.Point(129, 8);
            this.anoCalendarioTextBox.MaxLength = 4;
            this.anoCalendarioTextBox.Name = "anoCalendarioTextBox";
            this.anoCalendarioTextBox.Numerico = true;
            this.anoCalendarioTextBox.Size = new System.Drawing.Size(57, 20);
            this.anoCalendarioTextBox.TabIndex = 1;
            // 
            // apenasDIRFCheckBox
            // 
            this.apenasDIRFCheckBox.AutoSize = true;
            this.apenasDIRFCheckBox.Location = new System.Drawing.Point(17, 117);
            this.apenasDIRFCheckBox.Name = "apenasDIRFCheckBox";
            this.apenasDIRFCheckBox.Size = new System.Drawing.Size(227, 17);
            this.apenasDIRFCheckBox.TabIndex = 5;
            this.apenasDIRFCheckBox.Text = "Somente empregados/terceiros obrigados na DIRF";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(129, 34);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Ordenar empregados:";
            // 
            // ordenarCPFCheckBox
            // 
            this.ordenarCPFCheckBox.AutoSize = true;
            this.ordenarCPFCheckBox.Location = new System.Drawing.Point(17, 140);
            this.ordenarCPFCheckBox.Name = "ordenarCPFCheckBox";
            this.ordenarCPFCheckBox.Size = new System.Drawing.Size(166, 17);
            this.ordenarCPFCheckBox.TabIndex = 6;
            this.ordenarCPFCheckBox.Text = "Ordenar empregados por CPF";
            this.ordenarCPFCheckBox.UseVisualStyleBackColor = true;
            // 
            // contribuintesCheckBox
            // 
            this.contribuintesCheckBox.AutoSize = true;
            this.contribuintesCheckBox.Location = new System.Drawing.Point(10, 17);
            this.contribuintesCheckBox.Name = "contribuintesCheckBox";
            this.contribuintesCheckBox.Size = new System.Drawing.Size(92, 17);
            this.contribuintesCheckBox.TabIndex = 0;
            this.contribuintesCheckBox.Text = "Gerar valores:";
            this.contribuintesCheckBox.UseVisualStyleBackColor = true;
            this.contribuintesCheckBox.CheckedChanged += new System.EventHandler(this.contribuintesCheckBox_CheckedChanged);
            // 
            // terceiroTextBox
            // 
            this.terceiroTextBox.DescricaoLabel = this.descricaoTerceiroLabel;
            this.terceiroTextBox.Filtro = null;
            this.terceiroTextBox.GeneroMasculino = false;
            this.terceiroTextBox.Location = new System.Drawing.Point(122, 12);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Size = new System.Drawing.Size(57, 20);
            this.terceiroTextBox.TabIndex = 2;
            this.terceiroTextBox.TemBotaoF4 = true;
            this.terceiroTextBox.ZeroComoTodos = false;
            // 
            // descricaoTerceiroLabel
            // 
            this.descricaoTerceiroLabel.AutoSize = true;
            this.descricaoTerceiroLabel.Location = new System.Drawing.Point(185, 17);
            this.descricaoTerceiroLabel.Name = "descricaoTerceiroLabel";
            this.descricaoTerceiroLabel.Size = new System.Drawing.Size(0, 13);
            this.descricaoTerceiroLabel.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.terceiroTextBox);
            this.groupBox1.Controls.Add(this.contribuintesCheckBox);
            this.groupBox1.Controls.Add(this.descricaoTerceiroLabel);
            this.groupBox1.Location = new System.Drawing.Point(7, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(338, 45);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Terceiros";
            // 
            // separarPorEmpresaCheckBox
            // 
            this.separarPorEmpresaCheckBox.AutoSize = true;
            this.separarPorEmpresaCheckBox.Location = new System.Drawing.Point(17, 184);
            this.separarPorEmpresaCheckBox.Name = "separarPorEmpresaCheckBox";
            this.separarPorEmpresaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.separarPorEmpresaCheckBox.TabIndex = 8;
            this.separarPorEmpresaCheckBox.Text = "Separar relatórios por empresa";
            this.separarPorEmpresaCheckBox.UseVisualStyleBackColor = true;
            // 
            // somenteTotaisCheckBox
            // 
            this.somenteTotaisCheckBox.AutoSize = true;
            this.somenteTotaisCheckBox.Location = new System.Drawing.Point(17, 161);
            this.somenteTotaisCheckBox.Name = "somenteTotaisCheckBox";
            this.somenteTotaisCheckBox.Size = new System.Drawing.Size(96, 17);
            this.somenteTotaisCheckBox.TabIndex = 7;
            this.somenteTotaisCheckBox.Text = "Somente totais";
            this.somenteTotaisCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelecaoRelacaoDIRFUserControl
            // 
            this.Controls.Add(this.somenteTotaisCheckBox);
            this.Controls.Add(this.separarPorEmpresaCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ordenarCPFCheckBox);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.apenasDIRFCheckBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.anoCalendarioTextBox);
            this.Name = "SelecaoRelacaoDIRFUserControl";
            this.Size = new System.Drawing.Size(363, 217);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Focuses the year box, the only field both validators check.
        /// </summary>
        internal void SetFocusNoPrimeiroControle()
        {
            anoCalendarioTextBox.Focus();
        }
    }
}
