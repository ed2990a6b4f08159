/*
 * Builds a Windows Forms window whose fields collect the API type, account, port, certificate and
 * IP, and whose two buttons install or remove the selected API. The combo box text picks the
 * APIManager through Manager(). Installing validates the input first, then sets port and IP on
 * that manager, enables IIS and ensures the matching hosting bundle before the installer runs.
 * Every outcome is reported in txtMessage through Logger.Log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WKInstalaRadarAPIWeb.Core;
using WKInstalaRadarAPIWeb.Utils;

namespace WKInstalaRadarAPIWeb
{
    /// <summary>
    /// Window mode (no arguments): the same install and removal as the command line, after
    /// Helper.EfetuaValidacoes; the steps, a failed check and the API's address show in txtMessage.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Its text drives two choices: "api" gives the Radar manager with the .NET 6 bundle, and
        /// any other value gives the API_NI manager with the .NET 5 bundle.
        /// </summary>
        private readonly ComboBox cmbTipo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtUsuario = new TextBox { Text = WKRadar.NOME_USUARIO };
        private readonly TextBox txtSenha = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox txtPorta = new TextBox { Text = "443" };
        private readonly TextBox txtCertificado = new TextBox();
        private readonly TextBox txtSenhaCertificado = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox txtIP = new TextBox();
        private readonly Button btnInstalar = new Button { Text = "Instalar" };
        private readonly Button btnDesinstalar = new Button { Text = "Desinstalar" };
        private readonly RichTextBox txtMessage = new RichTextBox { ReadOnly = true };

        public Form1()
        {
            Text = "Instalação da API Web do Radar";
            ClientSize = new Size(480, 420);
            cmbTipo.Items.AddRange(new object[] { "api_ni", "api" });
            // Index 0 makes "api_ni" the default selection.
            cmbTipo.SelectedIndex = 0;
            var campos = new (string, Control)[] { ("Tipo", cmbTipo), ("Usuário", txtUsuario), ("Senha", txtSenha), ("Porta", txtPorta),
                ("Certificado", txtCertificado), ("Senha do certificado", txtSenhaCertificado), ("IP", txtIP) };
            // Rows are 28 pixels apart, and each label sits 3 pixels lower to line up with its
            // control; the last row (i = 6) starts at y = 178, so the buttons at y = 208 fall just
            // below it.
            for (int i = 0; i < campos.Length; i++)
            {
                Controls.Add(new Label { Text = campos[i].Item1, Location = new Point(10, 13 + i * 28), AutoSize = true });
                campos[i].Item2.SetBounds(140, 10 + i * 28, 330, 23);
                Controls.Add(campos[i].Item2);
            }
            btnInstalar.SetBounds(290, 208, 85, 25);
            btnDesinstalar.SetBounds(385, 208, 85, 25);
            txtMessage.SetBounds(10, 242, 460, 168);
            btnInstalar.Click += btnInstalar_Click;
            // Removal reads the combo box at click time, skips validation, and logs the message
            // without checking any result from Uninstall.
            btnDesinstalar.Click += (s, e) => { Manager().Installer.Uninstall(); Logger.Log("API desinstalada", txtMessage); };
            Controls.AddRange(new Control[] { btnInstalar, btnDesinstalar, txtMessage });
        }

        private APIManager Manager() => cmbTipo.Text == "api" ? APIManager.GetAPIManagerAPIRadar() : APIManager.GetAPIManagerAPI_NI();

        private void btnInstalar_Click(object sender, EventArgs e)
        {
            // If the text is not a number, TryParse leaves porta at 0, and that 0 is passed on to
            // validation.
            int.TryParse(txtPorta.Text, out int porta);
            var erro = Helper.EfetuaValidacoes(txtUsuario.Text, txtSenha.Text, porta, true);
            if (erro != Helper.TipoErroValidacao.ERR_NENHUM)
            {
                Logger.Log(Helper.GetMensagemValidacao(erro), txtMessage);
                return;
            }

            var manager = Manager();
            manager.Port = porta;
            manager.IP = txtIP.Text;
            // The && and || short-circuit, so no bundle is touched if IIS activation fails. A
            // bundle is installed only when the installed one is missing or not up to date.
            bool instalado = Helper.AtivarIIS(txtMessage)
                && (cmbTipo.Text == "api" ? Helper.IsHostingBundleNet6InstalledAndUpdated() || Helper.InstalaDotNet6()
                    : Helper.IsHostingBundleNet5InstalledAndUpdated() || Helper.InstalaDotNet5());
            if (instalado)
            {
                Helper.InstallRedistCPlusPlus();
                instalado = manager.Installer.Install(txtUsuario.Text, txtSenha.Text, txtCertificado.Text, txtSenhaCertificado.Text);
            }
            // On failure the message is the generic ERR_INSTALACAO_WS text, whichever step failed.
            Logger.Log(instalado ? "API instalada em " + manager.GetApiAddress() : Helper.GetMensagemValidacao(Helper.TipoErroValidacao.ERR_INSTALACAO_WS), txtMessage);
        }
    }
}
