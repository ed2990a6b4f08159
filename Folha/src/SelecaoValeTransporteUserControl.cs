/*
 * Collects the choices for a transport-voucher report on two tabs and turns them into a
 * RelatorioValeTransporteFiltro. Geral holds the calculation, carrier, route, employee ordering
 * and page-break inputs, and Empregados holds the employee list. Picking a calculation raises
 * RegistroChanged, whose handler replaces the employee selection. That one selection is then what
 * ControleValido tests and what ValeTransporteFiltro copies. Reading ValeTransporteFiltro is sound
 * only after ControleValido has returned true.
 */
namespace Folha
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Radar.Folha.Windows;
    using ELDETEC.Windows.Forms;
    using WK.Windows.Forms;
    using ELDETEC.Radar;

    /// <summary>
    /// Selection panel for transport-voucher reports. ValeTransporteFiltro turns the choices into
    /// the report filter.
    /// </summary>
    public class SelecaoValeTransporteUserControl : DataUserControl
    {
        /// <summary>
        /// InitializeComponent here never assigns this container, so it stays null and Dispose goes
        /// straight to base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The report type is not stored. It only decides whether the page-break checkbox is
        /// visible, so the filter carries no report type.
        /// </summary>
        public SelecaoValeTransporteUserControl(ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT tipoRelatorio)
        {
            // This must run first, because the lines below use terceiroTextBox and
            // quebrarPaginaCheckBox, which are created here and are still null before it.
            InitializeComponent();

            // The carrier picker lists only third parties of type EmpresaTransporte.
            this.terceiroTextBox.Filtro.TipoTerceiro = ELDETEC.Radar.Objetos.TipoTerceiro.EmpresaTransporte;

            // The page-break option is shown only for the two fill-and-use report types. When
            // hidden it stays unchecked, so QuebrarPagina is false.
            this.quebrarPaginaCheckBox.Visible =
                tipoRelatorio == ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT.PreenchimentoUtilizacao ||
                tipoRelatorio == ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT.PreenchimentoUtilizacaoVAUN;
        }

        /// <summary>
        /// Each read builds a new filter from the controls' current values. Nothing is cached, so
        /// two reads give two separate objects, and later edits in the panel do not reach a filter
        /// already taken.
        /// </summary>
        public ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioValeTransporteFiltro ValeTransporteFiltro
        {
            get
            {
                ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioValeTransporteFiltro filtro = new ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioValeTransporteFiltro();

                // Assumes a calculation is selected, as ControleValido requires. The selection is
                // dereferenced without a null check.
                filtro.IdCalculo = this.calculoValeTransporteTextBox.CalculoValeTransporteSelecionado.Id;

                // Carrier and route are optional. With none chosen, their filter ids are left
                // unset.
                if (this.terceiroTextBox.TerceiroSelecionado != null)
                {
                    filtro.IdEmpresa = this.terceiroTextBox.TerceiroSelecionado.Id;
                }

                if (this.linhaTransporteTextBox.LinhaTransporteSelecionada != null)
                {
                    filtro.IdLinha = this.linhaTransporteTextBox.LinhaTransporteSelecionada.Id;
                }

                // Ids as shown on the Empregados tab, which is filled with the chosen
                // calculation's employees.
                filtro.IdsFuncionarios = this.selecaoFuncionariosControl.Selecionados;

                filtro.TipoOrdenacaoFuncionario = this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado;
                filtro.QuebrarPagina = this.quebrarPaginaCheckBox.Checked;

                return filtro;
            }
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure: the calculation, then at
        /// least one employee, then the base class's OnControleValido. Each failure shows a
        /// warning, focuses the control to fix and returns false. Example: with no calculation and
        /// no employees, only the calculation message appears and focus goes to
        /// calculoValeTransporteTextBox.
        /// </summary>
        internal bool ControleValido()
        {
            // An id of 0 means no calculation was chosen.
            if (this.calculoValeTransporteTextBox.IdCalculoValeTransporte == 0)
            {
                MessageBox.Show("O cálculo de Vale-Transporte deve ser informado.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.calculoValeTransporteTextBox.Focus();
                
                return false;
            }
            else
                if (this.selecaoFuncionariosControl.Selecionados.Length == 0)
                {
                    // The noun in the message comes from Funcionario.DescricaoTela, so its wording
                    // follows that property.
                    MessageBox.Show(string.Format("Nenhum {0} foi selecionado", ELDETEC.Radar.Objetos.Funcionario.DescricaoTela), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.selecaoFuncionariosControl.Focus();

                    return false;
                }

            // Reached only when both local checks pass, and its result decides the outcome.
            return this.OnControleValido();
        }

        /// <summary>
        /// Wired to RegistroChanged in InitializeComponent.
        /// </summary>
        private void calculoValeTransporteTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // Picking a calculation replaces the employee selection with that calculation's
            // employees: clear, assign, then Reload to refresh the list. Clearing the calculation
            // leaves the previous selection in place.
            if (this.calculoValeTransporteTextBox.CalculoValeTransporteSelecionado != null)
            {
                this.selecaoFuncionariosControl.LimpaSelecionados();
                this.selecaoFuncionariosControl.Selecionados = this.calculoValeTransporteTextBox.CalculoValeTransporteSelecionado.GetFuncionarios();
                this.selecaoFuncionariosControl.Reload();
            }
        }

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelecaoValeTransporteUserControl));
            this.linhaTransporteTextBox = new ELDETEC.Radar.Folha.Windows.LinhaTransporteTextBox();
            this.descricaoLinhaLabel = new System.Windows.Forms.Label();
            this.terceiroTextBox = new ELDETEC.Radar.Folha.Windows.TerceiroTextBox();
            this.descricaoTerceirolabel = new System.Windows.Forms.Label();
            this.calculoLabel = new System.Windows.Forms.Label();
            this.transporteLabel = new System.Windows.Forms.Label();
            this.linhaLabel = new System.Windows.Forms.Label();
            this.filtroTabControl = new WK.Windows.Forms.WKTabControl();
            this.geralTabPage = new System.Windows.Forms.TabPage();
            this.quebrarPaginaCheckBox = new System.Windows.Forms.CheckBox();
            this.descricaoCalculoLabel = new System.Windows.Forms.Label();
            this.ordenarEmpregadosLabel = new System.Windows.Forms.Label();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.calculoValeTransporteTextBox = new ELDETEC.Radar.Folha.Windows.CalculoValeTransporteTextBox();
            this.empregadosTabPage = new System.Windows.Forms.TabPage();
            this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
            this.filtroTabControl.SuspendLayout();
            this.geralTabPage.SuspendLayout();
            this.empregadosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.SuspendLayout();
            // 
            // linhaTransporteTextBox
            // 
            this.linhaTransporteTextBox.DescricaoLabel = this.descricaoLinhaLabel;
            this.linhaTransporteTextBox.Location = new System.Drawing.Point(133, 71);
            this.linhaTransporteTextBox.Name = "linhaTransporteTextBox";
            this.linhaTransporteTextBox.Numerico = true;
            this.linhaTransporteTextBox.Size = new System.Drawing.Size(87, 20);
            this.linhaTransporteTextBox.TabIndex = 7;
            this.linhaTransporteTextBox.TerceiroTextBox = this.terceiroTextBox;
            // 
            // descricaoLinhaLabel
            // 
            this.descricaoLinhaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoLinhaLabel.Location = new System.Drawing.Point(235, 79);
            this.descricaoLinhaLabel.Name = "descricaoLinhaLabel";
            this.descricaoLinhaLabel.Size = new System.Drawing.Size(305, 13);
            this.descricaoLinhaLabel.TabIndex = 8;
            // 
            // terceiroTextBox
            // 
            this.terceiroTextBox.DescricaoLabel = this.descricaoTerceirolabel;
            this.terceiroTextBox.Location = new System.Drawing.Point(133, 46);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Numerico = true;
            this.terceiroTextBox.Size = new System.Drawing.Size(87, 20);
            this.terceiroTextBox.TabIndex = 4;
            // 
            // descricaoTerceirolabel
            // 
            this.descricaoTerceirolabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoTerceirolabel.Location = new System.Drawing.Point(235, 53);
            this.descricaoTerceirolabel.Name = "descricaoTerceirolabel";
            this.descricaoTerceirolabel.Size = new System.Drawing.Size(305, 13);
            this.descricaoTerceirolabel.TabIndex = 5;
            // 
            // calculoLabel
            // 
            this.calculoLabel.AutoSize = true;
            this.calculoLabel.Location = new System.Drawing.Point(16, 28);
            this.calculoLabel.Name = "calculoLabel";
            this.calculoLabel.Size = new System.Drawing.Size(45, 13);
            this.calculoLabel.TabIndex = 0;
            this.calculoLabel.Text = "Cálculo:";
            // 
            // transporteLabel
            // 
            this.transporteLabel.AutoSize = true;
            this.transporteLabel.Location = new System.Drawing.Point(16, 53);
            this.transporteLabel.Name = "transporteLabel";
            this.transporteLabel.Size = new System.Drawing.Size(61, 13);
            this.transporteLabel.TabIndex = 3;
            this.transporteLabel.Text = "Transporte:";
            // 
            // linhaLabel
            // 
            this.linhaLabel.AutoSize = true;
            this.linhaLabel.Location = new System.Drawing.Point(16, 78);
            this.linhaLabel.Name = "linhaLabel";
            this.linhaLabel.Size = new System.Drawing.Size(36, 13);
            this.linhaLabel.TabIndex = 6;
            this.linhaLabel.Text = "Linha:";
            // 
            // filtroTabControl
            // 
            this.filtroTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filtroTabControl.Controls.Add(this.geralTabPage);
            this.filtroTabControl.Controls.Add(this.empregadosTabPage);
            this.filtroTabControl.Location = new System.Drawing.Point(3, 12);
            this.filtroTabControl.Name = "filtroTabControl";
            this.filtroTabControl.SelectedIndex = 0;
            this.filtroTabControl.Size = new System.Drawing.Size(568, 326);
            this.filtroTabControl.TabIndex = 0;
            this.filtroTabControl.TabStop = false;
            // 
            // geralTabPage
            // 
            this.geralTabPage.Controls.Add(this.quebrarPaginaCheckBox);
            this.geralTabPage.Controls.Add(this.descricaoCalculoLabel);
            this.geralTabPage.Controls.Add(this.ordenarEmpregadosLabel);
            this.geralTabPage.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.geralTabPage.Controls.Add(this.calculoValeTransporteTextBox);
            this.geralTabPage.Controls.Add(this.descricaoLinhaLabel);
            this.geralTabPage.Controls.Add(this.descricaoTerceirolabel);
            this.geralTabPage.Controls.Add(this.linhaTransporteTextBox);
            this.geralTabPage.Controls.Add(this.linhaLabel);
            this.geralTabPage.Controls.Add(this.terceiroTextBox);
            this.geralTabPage.Controls.Add(this.transporteLabel);
            this.geralTabPage.Controls.Add(this.calculoLabel);
            this.geralTabPage.Location = new System.Drawing.Point(4, 22);
            this.geralTabPage.Name = "geralTabPage";
            this.geralTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.geralTabPage.Size = new System.Drawing.Size(560, 300);
            this.geralTabPage.TabIndex = 0;
            this.geralTabPage.Text = "Geral";
            this.geralTabPage.UseVisualStyleBackColor = true;
            // 
            // quebrarPaginaCheckBox
            // 
            this.quebrarPaginaCheckBox.AutoSize = true;
            this.quebrarPaginaCheckBox.Location = new System.Drawing.Point(19, 132);
            this.quebrarPaginaCheckBox.Name = "quebrarPaginaCheckBox";
            this.quebrarPaginaCheckBox.Size = new System.Drawing.Size(225, 17);
            this.quebrarPaginaCheckBox.TabIndex = 11;
            this.quebrarPaginaCheckBox.Text = "Quebrar página por empresa de transporte";
            this.quebrarPaginaCheckBox.UseVisualStyleBackColor = true;
            // 
            // descricaoCalculoLabel
            // 
            this.descricaoCalculoLabel.Location = new System.Drawing.Point(235, 28);
            this.descricaoCalculoLabel.Name = "descricaoCalculoLabel";
            this.descricaoCalculoLabel.Size = new System.Drawing.Size(305, 13);
            this.descricaoCalculoLabel.TabIndex = 2;
            // 
            // ordenarEmpregadosLabel
            // 
            this.ordenarEmpregadosLabel.AutoSize = true;
            this.ordenarEmpregadosLabel.Location = new System.Drawing.Point(16, 103);
            this.ordenarEmpregadosLabel.Name = "ordenarEmpregadosLabel";
            this.ordenarEmpregadosLabel.Size = new System.Drawing.Size(109, 13);
            this.ordenarEmpregadosLabel.TabIndex = 9;
            this.ordenarEmpregadosLabel.Text = "Ordenar empregados:";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.FormattingEnabled = true;
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(133, 96);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(223, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 10;
            // 
            // calculoValeTransporteTextBox
            // 
            this.calculoValeTransporteTextBox.DescricaoLabel = this.descricaoCalculoLabel;
            this.calculoValeTransporteTextBox.Location = new System.Drawing.Point(133, 21);
            this.calculoValeTransporteTextBox.Name = "calculoValeTransporteTextBox";
            this.calculoValeTransporteTextBox.Size = new System.Drawing.Size(87, 20);
            this.calculoValeTransporteTextBox.TabIndex = 1;
            this.calculoValeTransporteTextBox.RegistroChanged += new System.EventHandler(this.calculoValeTransporteTextBox_RegistroChanged);
            // 
            // empregadosTabPage
            // 
            this.empregadosTabPage.Controls.Add(this.selecaoFuncionariosControl);
            this.empregadosTabPage.Location = new System.Drawing.Point(4, 22);
            this.empregadosTabPage.Name = "empregadosTabPage";
            this.empregadosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.empregadosTabPage.Size = new System.Drawing.Size(560, 300);
            this.empregadosTabPage.TabIndex = 1;
            this.empregadosTabPage.Text = "Empregados";
            this.empregadosTabPage.UseVisualStyleBackColor = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selecaoFuncionariosControl.ExibirContextMenuDemitidos = false;
            this.selecaoFuncionariosControl.Filtro = null;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(6, 6);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(551, 291);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            // 
            // SelecaoValeTransporteUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.filtroTabControl);
            this.Name = "SelecaoValeTransporteUserControl";
            this.Size = new System.Drawing.Size(584, 352);
            this.filtroTabControl.ResumeLayout(false);
            this.geralTabPage.ResumeLayout(false);
            this.geralTabPage.PerformLayout();
            this.empregadosTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// ControleValido tests its IdCalculoValeTransporte, while the filter reads
        /// CalculoValeTransporteSelecionado.Id. The two must agree for the check to guard that
        /// read.
        /// </summary>
        private CalculoValeTransporteTextBox calculoValeTransporteTextBox;
        /// <summary>
        /// InitializeComponent gives it terceiroTextBox, so the route picker is linked to the
        /// carrier box.
        /// </summary>
        private LinhaTransporteTextBox linhaTransporteTextBox;
        private TerceiroTextBox terceiroTextBox;
        private System.Windows.Forms.Label descricaoCalculoLabel;
        private System.Windows.Forms.Label calculoLabel;
        private System.Windows.Forms.Label transporteLabel;
        private System.Windows.Forms.Label linhaLabel;
        private WK.Windows.Forms.WKTabControl filtroTabControl;
        private System.Windows.Forms.TabPage geralTabPage;
        private System.Windows.Forms.TabPage empregadosTabPage;
        private SelecaoFuncionariosControl selecaoFuncionariosControl;
        private System.Windows.Forms.Label descricaoTerceirolabel;
        private System.Windows.Forms.Label descricaoLinhaLabel;
        private TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label ordenarEmpregadosLabel;
        private System.Windows.Forms.CheckBox quebrarPaginaCheckBox;
    }
}
