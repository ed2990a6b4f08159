/*
 * Main panel shown after login. It fills a header from the parent form's Usuario, shows the
 * modules list and gives that list this control as its parent, and handles the boleto and sign-out
 * links. ParentMainForm must be set before IniciarSessaoUsuario runs, because Usuario, Coletas and
 * GetContainerObjRDP all read through it. ChamarWKCSCR passes a launch request on to the modules
 * control.
 */
using System.Drawing;
using System.Windows.Forms;
using CR.Common.Models;
using CRClient.DataProvider;
using CRClient.Enums;
using CRClient.Models;
using CRClient.Utils;

namespace CRClient.UserControls
{
    public partial class PrincipalUserControl : UserControl
    {
        private const string EXECUTAVEL_WKCSCR = "WKCSCR";

        public ModoVisualizacaoEnum ModoVisualizacao { get; set; }

        /// <summary>
        /// Tela principal que concentra esta uc.
        /// </summary>
        public CRClientMainForm ParentMainForm { get; internal set; }

        /// <summary>
        /// Read from the form on each access, so a null ParentMainForm throws
        /// NullReferenceException here.
        /// </summary>
        public Usuario Usuario => ParentMainForm.Usuario;

        public Coletas Coletas => ParentMainForm.Coletas;

        public GroupBox GetContainerObjRDP()
        {
            return ParentMainForm.GetContainerObjRDP();
        }

        public PrincipalUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The mode must be set before AjustarUserControlVisivel reads it, and the modules control
        /// loads last.
        /// </summary>
        internal void IniciarSessaoUsuario()
        {
            DefinirCabecalho();

            ModoVisualizacao = ModoVisualizacaoEnum.AcessoPrincipal;
            AjustarUserControlVisivel();

            CarregarControles();
        }

        private void CarregarControles()
        {
            // Assigned before CarregarControles so the child already has its parent when it loads.
            modulosDisponiveisUserControl.ParentUserControl = this;
            modulosDisponiveisUserControl.CarregarControles();
        }

        private void AjustarUserControlVisivel()
        {
            // Only AcessoPrincipal shows the modules list, and any other mode hides it.
            modulosDisponiveisUserControl.Visible = ModoVisualizacao == ModoVisualizacaoEnum.AcessoPrincipal;
        }

        private void DefinirCabecalho()
        {
            nomeUsuarioLabel.Text = $"Olá {Usuario.Nome}!";
            // The date format follows the current culture's short date pattern.
            infoUltimoAcessoLabel.Text = $"Seu último acesso foi em {Usuario.UltimoAcesso.ToShortDateString()}";
            imgUsuarioPictureBox.Image = Usuario.ImagemUsuario;
            // Both start hidden from the designer, and this method only ever turns them on.
            if (Usuario.IsSupervisor && !string.IsNullOrEmpty(Usuario.URLBoletoPagueVeloz))
            {
                haBoletoLabel.Visible = true;
                boletoLinkLabel.Visible = true;
            }
        }

        private void BoletoLinkLabel_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // Checked again at click time because Usuario is read live from the form.
            if (!string.IsNullOrEmpty(Usuario.URLBoletoPagueVeloz))
            {
                Helper.UserControls.AbrirLink(Usuario.URLBoletoPagueVeloz);
            }
        }

        private void SairLinkLabel_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // Removes the kept-connected user first and only then asks the form to end access.
            CRServiceDataProvider.RemoverManterUsuarioConectado();
            ParentMainForm.EncerrarAcesso(true);
        }

        public void ChamarWKCSCR()
        {
            modulosDisponiveisUserControl.ChamarAplicacaoRadar(EXECUTAVEL_WKCSCR, Helper.Argumentos.GetParametrosWKCSCR());
        }
    }
}
