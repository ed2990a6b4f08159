/*
 * Edits the payment months of an AdicionalOutro clause through one month-picker text box, for a
 * host that works with it through IUserControlBindable. Assigning ClausulaEditada casts the clause
 * and copies its MesesPagamento into the picker. Reading ClausulaEditada first copies the picker's
 * selection back into that same held object and then returns it. ValidaControles should be called
 * before a read is trusted, since it rejects an empty month selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Label = System.Windows.Forms.Label;

namespace DalleLia
{
    internal class AdicionalOutroUserControl : UserControl, IUserControlBindable
    {
        private AdicionalOutro adicionalOutro;
        private IContainer components;
        private MesCheckableTextBox adicionalOutroMesesPagamentoCheckableTextBox;
        private Label label1;

        /// <summary>
        /// Starts with a fresh AdicionalOutro, so reading ClausulaEditada before any assignment
        /// still has an object to fill.
        /// </summary>
        public AdicionalOutroUserControl()
        {
            InitializeComponent();
            adicionalOutro = new AdicionalOutro();
        }
        #region IUserControlBindable Members

        public ClausulaComIncidencia ClausulaEditada
        {
            get
            {
                RecuperaInformacoes();
                return adicionalOutro;
            }
            set
            {
                // The cast throws InvalidCastException for any other ClausulaComIncidencia
                // subtype; TipoClausula names the only type accepted.
                adicionalOutro = (AdicionalOutro) value;

                SetaInformacoes();
            }
        }

        public TipoValorBaseComboBox TipoValorBaseComboBox
        {
            // This editor has no base-value combo box, so callers get null here.
            get { return null; }
        }

        public Type TipoClausula
        {
            get { return typeof (AdicionalOutro); }
        }

        #endregion

        private void SetaInformacoes()
        {
            adicionalOutroMesesPagamentoCheckableTextBox.Selecionados = adicionalOutro.MesesPagamento;
        }

        private void RecuperaInformacoes()
        {
            adicionalOutro.MesesPagamento = adicionalOutroMesesPagamentoCheckableTextBox.Selecionados;
        }

        #region IUserControlBindable Members

        public void FocusNoPrimeiroControle()
        {
            adicionalOutroMesesPagamentoCheckableTextBox.Focus();
        }

        public void LimpaControles()
        {
            adicionalOutroMesesPagamentoCheckableTextBox.Selecionados = null;
        }

        public bool ValidaControles(TipoAcaoItensEditor tipoAcao)
        {
            // The tipoAcao argument is not consulted; the only rule is that at least one month is
            // selected.
            if (adicionalOutroMesesPagamentoCheckableTextBox.Selecionados.Length == 0)
            {
                ((BaseForm) FindForm()).MessageBox("Campo \"Meses Pagamento\" deve ser selecionado.");
                // Returns focus to the picker so the user can fix the field that failed.
                FocusNoPrimeiroControle();
                return false;
            }
            return true;
        }

        #endregion

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.adicionalOutroMesesPagamentoCheckableTextBox = new WK.Windows.Forms.MesCheckableTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // adicionalOutroMesesPagamentoCheckableTextBox
            // 
            this.adicionalOutroMesesPagamentoCheckableTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.adicionalOutroMesesPagamentoCheckableTextBox.Filtro = new[] { "(Nenhum)" };
            this.adicionalOutroMesesPagamentoCheckableTextBox.Location = new System.Drawing.Point(128, 3);
            this.adicionalOutroMesesPagamentoCheckableTextBox.Name = "adicionalOutroMesesPagamentoCheckableTextBox";
            this.adicionalOutroMesesPagamentoCheckableTextBox.OrdenacaoAlfabetica = false;
            this.adicionalOutroMesesPagamentoCheckableTextBox.RazaoTamanho = 1F;
            this.adicionalOutroMesesPagamentoCheckableTextBox.ReadOnly = true;
            this.adicionalOutroMesesPagamentoCheckableTextBox.Size = new System.Drawing.Size(90, 20);
            this.adicionalOutroMesesPagamentoCheckableTextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Meses Pagamento: ";
            // 
            // AdicionalOutroUserControl
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.adicionalOutroMesesPagamentoCheckableTextBox);
            this.Name = "AdicionalOutroUserControl";
            this.Size = new System.Drawing.Size(424, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
