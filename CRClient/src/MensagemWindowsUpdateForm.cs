namespace CRClient
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    using static global::CRClient.Utils.Helper;

    /// <summary>
    /// Formulário utilizado para informar sobre a necessidade de atualizações do Windows 7 para execução do CR.
    /// </summary>
    public partial class MensagemWindowsUpdateForm : Form
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="MensagemWindowsUpdateForm"/>.
        /// </summary>
        public MensagemWindowsUpdateForm()
        {
            this.InitializeComponent();
            this.Text = Properties.Resources.TituloTela;
        }

        /// <summary>
        /// Disparado quando o link de download do KB2574819 é clicado.
        /// </summary>
        /// <param name="sender">Objeto que chamou o evento.</param>
        /// <param name="e">Objeto contendo os dados do evento.</param>
        private void LinkKB2574819_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Chooses by the bitness of Windows, not of this process, so a 32-bit client on 64-bit
            // Windows still opens the page in the 64-bit branch.
            if (Environment.Is64BitOperatingSystem)
            {
                Utils.Helper.UserControls.AbrirLink("https://www.microsoft.com/pt-br/download/details.aspx?id=35388");
            }
            else
            {
                Utils.Helper.UserControls.AbrirLink("https://www.microsoft.com/pt-br/download/details.aspx?id=35391");
            }
        }

        /// <summary>
        /// Disparado quando o link de download do KB2830477 é clicado.
        /// </summary>
        /// <param name="sender">Objeto que chamou o evento.</param>
        /// <param name="e">Objeto contendo os dados do evento.</param>
        private void LinkKB2830477_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same rule as for KB2574819: the page follows the operating system's bitness.
            if (Environment.Is64BitOperatingSystem)
            {
                Utils.Helper.UserControls.AbrirLink("https://www.microsoft.com/en-us/download/details.aspx?id=40986");
            }
            else
            {
                Utils.Helper.UserControls.AbrirLink("https://www.microsoft.com/en-us/download/details.aspx?id=41036");
            }
        }

        /// <summary>
        /// Disparado quando o botão OK é pressionado
        /// </summary>
        /// <param name="sender">Objeto que chamou o evento.</param>
        /// <param name="e">Objeto contendo os dados do evento.</param>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // The designer gives buttonOK DialogResult Cancel and makes it both accept and cancel
            // button, so Enter, Esc and this click all end a modal display with Cancel.
            this.Close();
        }
    }
}
