namespace CRClient
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;
    using static global::CRClient.Utils.Helper;

    /// <summary>
    /// Exibe mensagens com um link clicável.
    /// </summary>
    public partial class MensagemGenericaForm : Form
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="MensagemGenericaForm"/>.
        /// </summary>
        public MensagemGenericaForm()
        {
            this.InitializeComponent();
            this.Text = Properties.Resources.TituloTela;
        }

        /// <summary>
        /// Exibe mensagem informada ao usuário.
        /// </summary>
        /// <param name="text">Texto que será exibido no formulário.</param>
        /// <param name="owner">Janela que é dona desta mensagem.</param>
        /// <param name="textoLink">Texto que será exibido no link.</param>
        /// <param name="link">URL de destino.</param>
        public void ShowDialog(string text, IWin32Window owner, string textoLink, string link)
        {
            this.mensagemLabel.Text = text;
            // The designer's "{0}" template is overwritten as is, so the caller passes the
            // finished sentence.
            this.versaoRecomendadaLabel.Text = textoLink;
            // The handler is added, never replaced, so use one instance per call; a second call on
            // the same form makes one click open every link passed so far.
            this.linkVersaoRecomendadaLabel.LinkClicked += (sender, e) => Utils.Helper.UserControls.AbrirLink(link);
            this.ShowDialog(owner);
        }

        /// <summary>
        /// Fecha este formulário quando o usuário aciona o evento desejado.
        /// </summary>
        /// <param name="sender">Objeto que acionou o evento.</param>
        /// <param name="e">Parâmetros do incidente.</param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
