/*
 * Option panel for the registration record report that holds an employee ordering choice and a
 * flag that limits history to the last 12 months. A host loads a saved filter through
 * InicializaControle and reads the user's current choices back through the two read-only
 * properties. Neither value is cached: each getter reads its control at the moment it is called.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFichaRegistro;

namespace Folha.Relatorios
{
    /// <summary>
    /// Options for the employee registration record report: employee ordering and whether to
    /// consider only the last 12 months of history.
    /// </summary>
    class SelecaoFuncionarioFichaRegistroUserControl : WK.Windows.Forms.DataUserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox apenasUltimos12MesesCheckBox;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Designer-created combo. InicializaControle writes its selected ordering and
        /// TipoOdernacaoFuncionario reads it.
        /// </summary>
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;

        public SelecaoFuncionarioFichaRegistroUserControl()
        {
            // Must run before InicializaControle or either property, since those dereference the
            // controls it creates.
            InitializeComponent();
            
        }


        /// <summary>
        /// Loads a saved filter into the two inputs; the filter must not be null.
        /// </summary>
        public void InicializaControle(Filtro filtro)
        {
            this.apenasUltimos12MesesCheckBox.Checked = filtro.ApenasUltimos12Meses;
            // Filtro resolves to the nested type imported by the using static directive on
            // DocumentoFichaRegistro.
            this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOdernacaoFuncionario;
        }

        /// <summary>
        /// Read live from the check box, so it reflects edits made after InicializaControle, not
        /// the loaded filter.
        /// </summary>
        public bool ApenasUltimos12Meses
        {
            get { return apenasUltimos12MesesCheckBox.Checked; }
        }

        public ELDETEC.Radar.Objetos.TipoOrdenacaoFuncionario TipoOdernacaoFuncionario
        {
            get { return tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
        }

        #region Código gerado pelo Windows Form Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base call disposes the child controls added to Controls.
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
            this.apenasUltimos12MesesCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.SuspendLayout();
            // 
            // apenasUltimos12MesesCheckBox
            // 
            this.apenasUltimos12MesesCheckBox.AutoSize = true;
            this.apenasUltimos12MesesCheckBox.Location = new System.Drawing.Point(12, 43);
            this.apenasUltimos12MesesCheckBox.Name = "apenasUltimos12MesesCheckBox";
            this.apenasUltimos12MesesCheckBox.Size = new System.Drawing.Size(221, 17);
            this.apenasUltimos12MesesCheckBox.TabIndex = 1;
            this.apenasUltimos12MesesCheckBox.Text = "Considerar histórico dos últimos 12 meses";
            this.apenasUltimos12MesesCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Ordenar Empregados:";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(169, 13);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 16;
            // 
            // SelecaoFuncionarioFichaRegistroUserControl
            // 
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.apenasUltimos12MesesCheckBox);
            this.Name = "SelecaoFuncionarioFichaRegistroUserControl";
            this.Size = new System.Drawing.Size(393, 72);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion


    }
}
