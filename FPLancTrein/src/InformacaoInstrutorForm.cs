/*
 * Dialog for editing an instructor: name, CPF, training, CBO code and professional council
 * registration. Each public property reads or writes its designer control directly, so callers set
 * the properties before showing the form and read them back after it closes with OK. Cancel closes
 * through the form's CancelButton, and OK closes only when the form validator passes; its only
 * registered validator requires the name.
 */
using System;
using System.Windows.Forms;

using ELDETEC.Radar.Objetos;

namespace FPLancTrein
{
    public partial class InformacaoInstrutorForm : ELDETEC.Radar.Windows.RadarDataForm
    {
        public InformacaoInstrutorForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the CBO text box exists only from then on;
            // it filters the CBO field by the instructor CBO type.
            this.codigoCBOTextBox.FiltroCBO = new CBOFiltro() { TipoCBO = TipoCBO.Instrutor };
        }

        //Instrutor
        public String Nome
        {
            get
            {
                return this.nomeTextBox.Text;
            }
            set
            {
                this.nomeTextBox.Text = value;
            }
        }

        public String CPF
        {
            get
            {
                // Returns Text, which shows the mask, so the value keeps its punctuation, e.g.
                // 000.000.000/00, not the 11-digit TextoNaoFormatado form.
                return this.cpfMascaraTextBox.Text;
            }
            set
            {
                this.cpfMascaraTextBox.Text = value;
            }
        }

        public String Formacao
        {
            get
            {
                return this.formacaoTextBox.Text;
            }
            set
            {
                this.formacaoTextBox.Text = value;
            }
        }

        public String CBO
        {
            get
            {
                return this.codigoCBOTextBox.CodigoCBO;
            }
            set
            {
                this.codigoCBOTextBox.CodigoCBO = value;
            }
        }
        public UInt16 IdConselho
        {
            get
            {
                return this.emissorConselhoTextBox.IdConselho;
            }
            set
            {
                this.emissorConselhoTextBox.IdConselho = value;
            }
        }
        public String RegistroConselho
        {
            get
            {
                return this.numeroConselhoTextBox.Text;
            }
            set
            {
                this.numeroConselhoTextBox.Text = value;
            }
        }
        public String UFConselho
        {
            get
            {
                return this.ufConselhoTextBox.EstadoSelecionado;
            }
            set
            {
                this.ufConselhoTextBox.EstadoSelecionado = value;
            }
        }
        public DateTime Expedicao
        {
            get
            {
                return this.expedicaoConselhoTextBox.Data;
            }
            set
            {
                this.expedicaoConselhoTextBox.Data = value;
            }
        }
        public DateTime Validade
        {
            get
            {
                return this.validadeConselhoTextBox.Data;
            }
            set
            {
                this.validadeConselhoTextBox.Data = value;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The OK button has no designer DialogResult, so only this line closes the dialog; on
            // failed validation DialogResult stays None and the form stays open.
            if (this.formValidator.IsValid)
                this.DialogResult = DialogResult.OK;
        }
    }
}
