/*
 * Collects the filter for the labour-cession report on one panel: branch, third party, a start and
 * end date, the employee ordering and whether to group employees by third party. The constructor
 * builds the controls, then rewrites the ordering label and narrows the third-party lookup. An
 * owning form reads Filtro for a snapshot of the current input and calls ControleValido to run the
 * base class check.
 */
namespace Folha.Relatorios
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Folha.Windows;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Windows.Forms;

    /// <summary>
    /// Seleciona o filtro para os relatórios de modalidade da cessão de mão de obra.
    /// </summary>
    public class SelecaoCessaoMaoObraUserControl : DataUserControl
    {
        public SelecaoCessaoMaoObraUserControl()
        {
            // Must run first, because label2 and terceiroTextBox are created here. Without it, the
            // lines below would throw a NullReferenceException.
            this.InitializeComponent();
            // Replaces the label text set by the designer so the wording follows
            // Funcionario.DescricaoTelaPlural instead of the fixed "empregados".
            this.label2.Text = string.Format("Ordenar {0}:", Funcionario.DescricaoTelaPlural);

            // The third-party lookup only offers service providers and contracting parties, and
            // loads the name only.
            TerceiroFiltro terceiroFiltro = new TerceiroFiltro();
            terceiroFiltro.TipoDadosTerceiro = TipoDadosTerceiro.SONome;
            // The two kinds are joined with a bitwise OR into one value, so a single filter
            // accepts both.
            terceiroFiltro.TipoTerceiro = TipoTerceiro.PrestadorServico | TipoTerceiro.Tomador;
            // The filter object is fully configured before it is handed to the text box.
            this.terceiroTextBox.Filtro = terceiroFiltro;
        }

        #region Propriedades

        /// <summary>
        /// Builds a new filter on every read, so changes to the returned object do not reach the
        /// screen, and it reflects the controls at the moment of the call. There is no setter, so
        /// this screen cannot restore a remembered filter.
        /// </summary>
        public FiltroCessaoMaoObra Filtro
        {
            get
            {
                // Branch and third party come from the lookup boxes' ids, and the grouping check
                // box feeds AgruparCessaoMaoObra.
                return new FiltroCessaoMaoObra
                           {
                               IdFilial = this.filialTextBox.IdFilial,
                               IdTerceiro = this.terceiroTextBox.IdTerceiro,
                               DataInicial = this.inicialDataTextBox.Data,
                               DataFinal = this.finalDataTextBox.Data,
                               TipoOrdenacaoFuncionario = this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado,
                               AgruparCessaoMaoObra = this.agruparTerceirosCheckBox.Checked
                           };
            }
        }

        #endregion

        /// <summary>
        /// Public entry point for the owning form, which cannot call the protected base check
        /// directly.
        /// </summary>
        public bool ControleValido()
        {
            // Calling through base skips any override of OnControleValido in this class or a
            // subclass.
            return base.OnControleValido();
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // The base Control.Dispose also disposes the child controls added in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.inicialDataTextBox = new WK.Windows.Forms.DataTextBox();
            this.finalDataTextBox = new WK.Windows.Forms.DataTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.agruparTerceirosCheckBox = new System.Windows.Forms.CheckBox();
            this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.SuspendLayout();
            // 
            // filialTextBox
            // 
            this.filialTextBox.DescricaoLabel = this.label5;
            this.filialTextBox.Location = new System.Drawing.Point(138, 17);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Size = new System.Drawing.Size(100, 20);
            this.filialTextBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(262, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(238, 17);
            this.label5.TabIndex = 11;
            // 
            // inicialDataTextBox
            // 
            this.inicialDataTextBox.Location = new System.Drawing.Point(138, 67);
            this.inicialDataTextBox.Name = "inicialDataTextBox";
            this.inicialDataTextBox.Size = new System.Drawing.Size(100, 20);
            this.inicialDataTextBox.TabIndex = 2;
            this.inicialDataTextBox.Text = "00/00/0000";
            // 
            // finalDataTextBox
            // 
            this.finalDataTextBox.Location = new System.Drawing.Point(265, 67);
            this.finalDataTextBox.Name = "finalDataTextBox";
            this.finalDataTextBox.Size = new System.Drawing.Size(100, 20);
            this.finalDataTextBox.TabIndex = 3;
            this.finalDataTextBox.Text = "00/00/0000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Filial:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Ordenar empregados:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Período:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "a";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Terceiro:";
            // 
            // agruparTerceirosCheckBox
            // 
            this.agruparTerceirosCheckBox.AutoSize = true;
            this.agruparTerceirosCheckBox.Location = new System.Drawing.Point(24, 125);
            this.agruparTerceirosCheckBox.Name = "agruparTerceirosCheckBox";
            this.agruparTerceirosCheckBox.Size = new System.Drawing.Size(184, 17);
            this.agruparTerceirosCheckBox.TabIndex = 5;
            this.agruparTerceirosCheckBox.Text = "&Agrupar empregados por Terceiro";
            this.agruparTerceirosCheckBox.UseVisualStyleBackColor = true;
            // 
            // terceiroTextBox
            // 
            this.terceiroTextBox.DescricaoLabel = this.label7;
            this.terceiroTextBox.Location = new System.Drawing.Point(138, 42);
            this.terceiroTextBox.Name = "terceiroTextBox";
            this.terceiroTextBox.Size = new System.Drawing.Size(100, 20);
            this.terceiroTextBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(262, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(238, 13);
            this.label7.TabIndex = 12;
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.FormattingEnabled = true;
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(138, 92);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(227, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 4;
            // 
            // FiltroCessaoMaoObraUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.agruparTerceirosCheckBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.terceiroTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.finalDataTextBox);
            this.Controls.Add(this.inicialDataTextBox);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.filialTextBox);
            this.Name = "FiltroCessaoMaoObraUserControl";
            this.Size = new System.Drawing.Size(510, 151);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// InitializeComponent does not assign this, so Dispose finds it null and skips it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Shows the chosen branch's description in label5 through DescricaoLabel.
        /// </summary>
        private FilialTextBox filialTextBox;
        private TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        /// <summary>
        /// Start of the date range. The designer sets its initial text to "00/00/0000", as it does
        /// for finalDataTextBox.
        /// </summary>
        private DataTextBox inicialDataTextBox;
        private DataTextBox finalDataTextBox;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Shows its description in label7, and its lookup filter is set in the constructor.
        /// </summary>
        private TerceiroTextBox terceiroTextBox;
        private Label label6;
        private CheckBox agruparTerceirosCheckBox;
        private Label label5;
        private System.Windows.Forms.Label label7;
    }
}
