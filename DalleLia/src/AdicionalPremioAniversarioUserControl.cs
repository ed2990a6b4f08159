/*
 * Edits an AdicionalPremioAniversario clause with three inputs: an anniversary-type combo box, a
 * payment-months picker and a start-of-validity date box. Like the other clause editors, assigning
 * ClausulaEditada pushes the clause's values into the controls. Reading it copies the controls
 * back into the same held object and returns that object. Payment months only matter for the
 * Dissidio type. The SelectedIndexChanged handler disables and empties the picker for any other
 * type, and ValidaControles requires months only when Dissidio is chosen.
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
    public class AdicionalPremioAniversarioUserControl : UserControl, IUserControlBindable
    {
        private AdicionalPremioAniversario adicionalPremioAniversarioEditado;
        private IContainer components;
        private Label labelMesesPagamento;
        private MesCheckableTextBox mesesPagamentoCheckableTextBox;
        private Label labelInicioVigencia;
        private DataTextBox inicioVegenciaDataTextBox;
        private Label label1;
        private TipoAniversarioComboBox aniversarioComboBox;

        public AdicionalPremioAniversarioUserControl()
        {
            InitializeComponent();
            // A default instance lets the ClausulaEditada getter work before any clause has been
            // assigned.
            adicionalPremioAniversarioEditado = new AdicionalPremioAniversario();
        }

        #region IUserControlBindable Members

        public ClausulaComIncidencia ClausulaEditada
        {
            get
            {
                RecuperaInformacoes();
                return adicionalPremioAniversarioEditado;
            }
            set
            {
                // Throws InvalidCastException if the clause is not an AdicionalPremioAniversario.
                adicionalPremioAniversarioEditado = (AdicionalPremioAniversario) value;

                SetaInformacoes();
            }
        }

        public Type TipoClausula
        {
            get { return typeof (AdicionalPremioAniversario); }
        }

        #endregion

        private void SetaInformacoes()
        {
            mesesPagamentoCheckableTextBox.Selecionados = adicionalPremioAniversarioEditado.MesesPagamento;
            aniversarioComboBox.TipoAniversarioSelecionado = adicionalPremioAniversarioEditado.TipoAniversario;
            inicioVegenciaDataTextBox.Data = adicionalPremioAniversarioEditado.InicioVigencia;
        }

        private void RecuperaInformacoes()
        {
            adicionalPremioAniversarioEditado.MesesPagamento = mesesPagamentoCheckableTextBox.Selecionados;
            adicionalPremioAniversarioEditado.TipoAniversario = aniversarioComboBox.TipoAniversarioSelecionado;
            adicionalPremioAniversarioEditado.InicioVigencia = inicioVegenciaDataTextBox.Data;
        }
        #region IUserControlBindable Members

        public void FocusNoPrimeiroControle()
        {
            // The combo box has the lowest TabIndex among the inputs (2, against 4 and 7), so it
            // is treated as the first control.
            aniversarioComboBox.Focus();
        }

        public void LimpaControles()
        {
            mesesPagamentoCheckableTextBox.Selecionados = null;
            // Uses the same type the designer sets initially, so a cleared editor looks like a new
            // one.
            aniversarioComboBox.TipoAniversarioSelecionado = TipoAniversario.Dissidio;
            inicioVegenciaDataTextBox.Data = DateTime.MinValue;
        }

        public bool ValidaControles(TipoAcaoItensEditor tipoAcao)
        {
            // For example, type Dissidio with no months shows the message and returns false. Any
            // other type passes whatever the picker holds. The date is never checked, so
            // DateTime.MinValue also passes.
            if ((aniversarioComboBox.TipoAniversarioSelecionado == TipoAniversario.Dissidio) && 
                (mesesPagamentoCheckableTextBox.Selecionados.Length == 0))
            {
                ((BaseForm) FindForm()).MessageBox("Mês de pagamento deve ser informado");
                mesesPagamentoCheckableTextBox.Focus();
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
            this.labelMesesPagamento = new System.Windows.Forms.Label();
            this.mesesPagamentoCheckableTextBox = new WK.Windows.Forms.MesCheckableTextBox();
            this.labelInicioVigencia = new System.Windows.Forms.Label();
            this.inicioVegenciaDataTextBox = new WK.Windows.Forms.DataTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.aniversarioComboBox = new ELDETEC.Radar.Windows.TipoAniversarioComboBox();
            this.SuspendLayout();
            // 
            // labelMesesPagamento
            // 
            this.labelMesesPagamento.AutoSize = true;
            this.labelMesesPagamento.Location = new System.Drawing.Point(257, 8);
            this.labelMesesPagamento.Name = "labelMesesPagamento";
            this.labelMesesPagamento.Size = new System.Drawing.Size(98, 13);
            this.labelMesesPagamento.TabIndex = 3;
            this.labelMesesPagamento.Text = "Meses Pagamento:";
            // 
            // mesesPagamentoCheckableTextBox
            // 
            this.mesesPagamentoCheckableTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.mesesPagamentoCheckableTextBox.Filtro = new[] { "(Nenhum)" };
            this.mesesPagamentoCheckableTextBox.Location = new System.Drawing.Point(380, 3);
            this.mesesPagamentoCheckableTextBox.Name = "mesesPagamentoCheckableTextBox";
            this.mesesPagamentoCheckableTextBox.OrdenacaoAlfabetica = false;
            this.mesesPagamentoCheckableTextBox.RazaoTamanho = 1F;
            this.mesesPagamentoCheckableTextBox.ReadOnly = true;
            this.mesesPagamentoCheckableTextBox.Size = new System.Drawing.Size(89, 20);
            this.mesesPagamentoCheckableTextBox.TabIndex = 4;
            // 
            // labelInicioVigencia
            // 
            this.labelInicioVigencia.AutoSize = true;
            this.labelInicioVigencia.Location = new System.Drawing.Point(483, 8);
            this.labelInicioVigencia.Name = "labelInicioVigencia";
            this.labelInicioVigencia.Size = new System.Drawing.Size(84, 13);
            this.labelInicioVigencia.TabIndex = 6;
            this.labelInicioVigencia.Text = "Início Vigência: ";
            // 
            // inicioVegenciaDataTextBox
            // 
            this.inicioVegenciaDataTextBox.Location = new System.Drawing.Point(580, 2);
            this.inicioVegenciaDataTextBox.Name = "inicioVegenciaDataTextBox";
            this.inicioVegenciaDataTextBox.Size = new System.Drawing.Size(89, 20);
            this.inicioVegenciaDataTextBox.TabIndex = 7;
            this.inicioVegenciaDataTextBox.Text = "00/00/0000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Pagamento:";
            // 
            // aniversarioComboBox
            // 
            this.aniversarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.aniversarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.aniversarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aniversarioComboBox.Filtro = new string[0];
            this.aniversarioComboBox.FormattingEnabled = true;
            this.aniversarioComboBox.Location = new System.Drawing.Point(73, 1);
            this.aniversarioComboBox.Name = "aniversarioComboBox";
            this.aniversarioComboBox.Size = new System.Drawing.Size(178, 21);
            this.aniversarioComboBox.TabIndex = 2;
            this.aniversarioComboBox.TipoAniversarioSelecionado = ELDETEC.Radar.Objetos.TipoAniversario.Dissidio;
            this.aniversarioComboBox.SelectedIndexChanged += new System.EventHandler(this.aniversarioComboBox_SelectedIndexChanged);
            // 
            // AdicionalPremioAniversarioUserControl
            // 
            this.Controls.Add(this.aniversarioComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.inicioVegenciaDataTextBox);
            this.Controls.Add(this.labelInicioVigencia);
            this.Controls.Add(this.mesesPagamentoCheckableTextBox);
            this.Controls.Add(this.labelMesesPagamento);
            this.Name = "AdicionalPremioAniversarioUserControl";
            this.Size = new System.Drawing.Size(673, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Keeps the picker in step with the chosen type, so months can only be edited while
        /// Dissidio is selected.
        /// </summary>
        private void aniversarioComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (aniversarioComboBox.TipoAniversarioSelecionado != TipoAniversario.Dissidio)
            {
                mesesPagamentoCheckableTextBox.Enabled = false;
                // Clears the selection as well as disabling the picker, so a later
                // RecuperaInformacoes does not copy months left over from a Dissidio choice.
                mesesPagamentoCheckableTextBox.Selecionados = null;
            } 
            else
            {
                mesesPagamentoCheckableTextBox.Enabled = true; 
            }
        }

        #endregion
    }
}
