/*
 * Edits a single integration-parameter record. Choosing a record in the code lookup box loads it
 * into the fields. OK validates, copies the fields back into the held record and saves it through
 * the business object, after which the form shows a blank record; F5 also does this reset. The
 * held record Editado is state shared by both helpers: MostraRegistro replaces it and decides
 * which code box is enabled, and RecuperaRegistro writes the fields into that same instance.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Windows;

namespace FPSOC
{
    public partial class ParametrosSOCForm : WK.Windows.Forms.DataForm
    {
        private ELDETEC.Radar.Biz.ParametrosSOCBiz parametrosSOCBiz;

        private ParametrosSOC Editado { get; set; }

        public ELDETEC.Radar.Biz.ParametrosSOCBiz ParametrosSOCBiz
        {
            get
            {
                // Created on first use and bound to whichever company is current at that moment;
                // later changes to the current company do not rebind it.
                return this.parametrosSOCBiz ?? (this.parametrosSOCBiz = new ParametrosSOCBiz(ELDETEC.Radar.RadarInstance.EmpresaAtual));
            }
        }

        public ParametrosSOCForm()
        {
            InitializeComponent();

            this.Editado = new ParametrosSOC();
        }

        #region Eventos

        private void codigoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            MostraRegistro(this.codigoTextBox.ParametrosSelecionado);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.formValidator.IsValid)
            {
                ParametrosSOC parametrosSOC = RecuperaRegistro();

                // Grava takes the record by ref, so it may hand back a different instance; the
                // form discards it anyway by loading a blank record next.
                this.ParametrosSOCBiz.Grava(ref parametrosSOC);

                MostraRegistro(new ParametrosSOC());
            }
        }

        private void ParametrosSOCForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                MostraRegistro(new ParametrosSOC());
            }
        }

        private void customValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Only an existing record has this box enabled, so new records skip this check. The
            // validator is pointed at the box so that any error is reported against it.
            if (this.novoCodigoTextBox.Enabled)
            {
                this.customValidator.ControlToValidate = this.novoCodigoTextBox;

                // A value that converts to zero counts as not informed.
                if (Conversao.ParaUshort(this.novoCodigoTextBox.Text) == 0)
                {
                    e.IsValid = false;
                    e.ErrorMessage = "Campo 'Novo Código' deve ser informado.";
                }
                else if (this.novoCodigoTextBox.Text != this.codigoTextBox.Text)
                {
                    // Valid only when no record with the new code is found.
                    e.IsValid = this.ParametrosSOCBiz.Existe(Conversao.ParaUshort(this.novoCodigoTextBox.Text)) == null;
                    e.ErrorMessage = "Já existe um parâmetro SOC com o código informado.";
                }
            }
        }

        #endregion

        #region Metodos

        private void MostraRegistro(ParametrosSOC parametrosSOC)
        {
            // A null selection still yields a blank record, but it leaves the lookup text
            // untouched.
            this.Editado = parametrosSOC ?? new ParametrosSOC();

            // A blank record passed in (not a missing lookup selection) clears the lookup box so
            // the next entry starts fresh.
            if (parametrosSOC != null && this.Editado.Id == 0)
            {
                this.codigoTextBox.Text = string.Empty;
            }

            this.descricaoTextBox.Text = this.Editado.Descricao;
            this.novoCodigoTextBox.Text = this.Editado.Codigo.ToString();
            this.empresaPrincipalTextBox.Text = this.Editado.CodigoEmpresaPrincipal;
            this.empresaTextBox.Text = this.Editado.CodigoEmpresa;
            this.responsavelTextBox.Text = this.Editado.CodigoResponsavel;
            this.codigoUsuarioTextBox.Text = this.Editado.CodigoUsuario;
            this.usuarioTextBox.Text = this.Editado.Usuario;
            this.senhaTextBox.Text = this.Editado.Senha;

            // Id 0 marks a new record, whose code comes from the lookup box; an existing record
            // can only be renumbered through the new-code box.
            this.codigoTextBox.Enabled = this.Editado.Id == 0;
            this.novoCodigoTextBox.Enabled = this.Editado.Id != 0;

            if (this.codigoTextBox.Enabled)
            {
                this.codigoTextBox.Focus();
            }
            else
            {
                this.descricaoTextBox.Focus();
            }
        }

        private ParametrosSOC RecuperaRegistro()
        {
            // Reads the code from whichever box MostraRegistro enabled for this kind of record.
            if (this.Editado.Id == 0)
            {
                this.Editado.Codigo = Conversao.ParaUshort(this.codigoTextBox.Text);
            }
            else
            {
                this.Editado.Codigo = Conversao.ParaUshort(this.novoCodigoTextBox.Text);
            }

            this.Editado.Descricao = this.descricaoTextBox.Text;
            this.Editado.CodigoEmpresaPrincipal = this.empresaPrincipalTextBox.Text;
            this.Editado.CodigoEmpresa = this.empresaTextBox.Text;
            this.Editado.CodigoResponsavel = this.responsavelTextBox.Text;
            this.Editado.CodigoUsuario = this.codigoUsuarioTextBox.Text;
            this.Editado.Usuario = this.usuarioTextBox.Text;
            this.Editado.Senha = this.senhaTextBox.Text;

            return this.Editado;
        }
        
        #endregion
    }
}
