namespace CRClient
{
    using System;
    using System.Windows.Forms;

    using static global::CRClient.Utils.Helper;

    /// <summary>
    /// Formulário utilizado para informar que o CRClient está desatualizado.
    /// </summary>
    public partial class MensagemAtualizacaoVersaoForm : Form
    {
        /// <summary>
        /// Endereço que deve ser aberto quando o link é clicado.
        /// </summary>
        public string DownloadURL { get; set; }

        /// <summary>
        /// Versão do CRClient que o usuário está utilizando no momento.
        /// </summary>
        public string VersaoPresente { get; set; }

        /// <summary>
        /// Versão atualizada do CRClient.
        /// </summary>
        public string VersaoAtualizada { get; set; }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="MensagemAtualizacaoVersaoForm"/>.
        /// </summary>
        public MensagemAtualizacaoVersaoForm()
        {
            this.InitializeComponent();
            this.Text = Properties.Resources.TituloTela;
        }

        /// <summary>
        /// Método disparado quando o link é clicado.
        /// </summary>
        /// <param name="sender">Objeto que chamou o evento.</param>
        /// <param name="e">Objeto que contém os dados do evento.</param>
        private void NovaVersaoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // DownloadURL is never set inside this form, so the caller has to assign it before the
            // user can click the link.
            Utils.Helper.UserControls.AbrirLink(this.DownloadURL);
        }

        /// <summary>
        /// Atualiza a exibição das versões.
        /// </summary>
        /// <param name="versaoPresente">Versão presente.</param>
        /// <param name="versaoAtualizada">Versão atualizada.</param>
        internal void AtualizaVersoes(string versaoPresente, string versaoAtualizada)
        {
            // The properties keep the raw values, so callers read back exactly what was passed,
            // even when the matching label is hidden.
            this.VersaoPresente = versaoPresente;
            this.VersaoAtualizada = versaoAtualizada;
            this.versaoPresenteLabel.Text = string.Format("Versão presente: {0}", this.VersaoPresente);
            // Each line is hidden when its version is null or empty; e.g. AtualizaVersoes("2.1",
            // null) shows "Versão presente: 2.1" and hides the updated line.
            this.versaoPresenteLabel.Visible = !string.IsNullOrEmpty(this.VersaoPresente);
            this.versaoAtualizadaLabel.Text = string.Format("Versão atualizada: {0}", this.VersaoAtualizada);
            this.versaoAtualizadaLabel.Visible = !string.IsNullOrEmpty(this.VersaoAtualizada);
        }

        /// <summary>
        /// Método disparado quando o usuário clica no botão OK.
        /// </summary>
        /// <param name="sender">Objeto que chamou o evento.</param>
        /// <param name="e">Objeto contendo os dados do evento.</param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
