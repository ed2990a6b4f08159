/*
 * A login panel: the constructor builds the designer controls, shows the running assembly's
 * version, disables the inputs and fills the user list with usernames from recent-access data. The
 * connect button passes the typed username and password, each run through a helper, plus the
 * keep-connected flag to the parent form's login method. Enter moves from the user field to the
 * password or triggers connect. Since the inputs start disabled, EnableInputs(true) has to be
 * called before anyone can log in, and ParentMainForm has to be set before connect is clicked.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CR.Common;
using CRClient.DataProvider;

namespace CRClient
{
    public partial class LoginUserControl : UserControl
    {
        #region ' Componentes e atributos '

        /// <summary>
        /// Null until assigned; ConectarButton_Click dereferences it without a check.
        /// </summary>
        public CRClientMainForm ParentMainForm { get; internal set; }

        #endregion

        #region ' Construtores '

        /// <summary>
        /// Construtor default
        /// </summary> 
        public LoginUserControl()
        {
            InitializeComponent();

            // Replaces the designer's placeholder text with the version of the assembly that is
            // running.
            mostraVersaoLabel.Text = CR.Common.Helper.ToString(Assembly.GetExecutingAssembly().GetName().Version);

            // Desabilita os inputs
            this.EnableInputs(false);

            // Usernames are gathered first and added in one AddRange call; duplicates are not
            // filtered.
            List<string> itensAdicionar = new List<string>();
            foreach (var da in CRServiceDataProvider.BuscarDadosAcessoRecente())
            {
                itensAdicionar.Add(da.Username);
            }
            usuarioComboBox.Items.AddRange(itensAdicionar.ToArray());

        }

        #endregion

        #region ' Métodos '

        /// <summary>
        /// Switches every interactive control together; plain labels and the top logo keep their
        /// state.
        /// </summary>
        public void EnableInputs(bool enable)
        {
            this.usuarioComboBox.Enabled = enable;
            this.senhaTextBox.Enabled = enable;
            this.manterConectadoCheckBox.Enabled = enable;
            this.conectarButton.Enabled = enable;
            this.resetSenhaLinkLabel.Enabled = enable;
            this.cadastroLinkLabel.Enabled = enable;
            this.logoWKpictureBox.Enabled = enable;
            this.wkLinkLabel.Enabled = enable;
        }

        #endregion

        #region ' Controles '

        /// <summary>
        /// Apresenta a interface inicial do sistema
        /// </summary>
        private void ConectarButton_Click(object sender, EventArgs e)
        {
            // Wait cursor is set before the login call so it covers that call's duration.
            Utils.Helper.UserControls.CreateWaitCursor();
            var username = CR.Common.Helper.GetUsuarioSenha(usuarioComboBox.Text);
            var senha = CR.Common.Helper.GetUsuarioSenha(senhaTextBox.Text);
            // The checkbox state goes through as the keep-connected flag.
            ParentMainForm.EfetuarLogin(username, senha, this.manterConectadoCheckBox.Checked);
            // Under Mono with no window manager the window is never active, so closing the messages gives the keyboard
            // back to no control: the one that had it takes it again, as on Windows.
            ActiveControl?.Focus();
        }

        #endregion

        #region ' Eventos '

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The Visible check keeps Enter from acting while the panel is hidden.
            if (keyData == Keys.Enter && this.Visible)
            {
                // DroppedDown covers Enter pressed while the suggestion list is open, so picking a
                // name moves on to the password instead of connecting.
                if (usuarioComboBox.Focused || usuarioComboBox.DroppedDown)
                {
                    // Chamar a Senha
                    this.senhaTextBox.Focus();
                    return true;
                }
                else
                {
                    // Chamar botão conectar
                    conectarButton.PerformClick();
                    return true;
                }

            }

            // Every other key keeps default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ResetSenhaLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utils.Helper.UserControls.AbrirLink("https://portal.vendor.example/esqueci-senha/");
        }

        private void CadastroLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utils.Helper.UserControls.AbrirLink("https://erplite.vendor.example/aquisicao/");
        }

        private void LogoWKPictureBox_Click(object sender, EventArgs e)
        {
            // The logo and the link label below open the same address.
            Utils.Helper.UserControls.AbrirLink("https://go.vendor.example/r6zl1g");
        }

        private void WkLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utils.Helper.UserControls.AbrirLink("https://go.vendor.example/r6zl1g");
        }

        #endregion

        #region ' IDisposable '

        protected override void Dispose(bool disposing)
        {
            // The designer file never assigns components, so it stays null unless other code sets
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
