/*
 * Runs the client's main window: when shown it checks the OS version and Windows Update, asks the
 * service for the server version, and updates itself and the installer component when the service
 * says so. It then logs in, either from command-line arguments or from a kept-connected entry.
 * Login loads the user, opens a server session, stores access and machine data, and swaps the
 * login control for the principal control. Ending access disconnects the RDP ActiveX controls kept
 * in a hidden group box and closes the session. Self-update renames the running executable to
 * ELDETEC.CR.exe.old, downloads the new one, starts it and exits; the next start deletes the .old
 * file.
 */
using CR.Common;
using CR.Common.Models;
using CRClient.DataProvider;
using CRClient.Enums;
using CRClient.Models;
using CRClient.Properties;
using CRClient.Utils;
using MSTSCLib;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static CR.Common.Helper;
using static CRClient.Utils.Helper;

namespace CRClient
{
    public class CRClientMainForm : Form
    {
        #region Atributos
        /// <summary>
        /// True only between a successful CRServiceDataProvider.Login and the next EncerrarAcesso
        /// or EfetuarLogin. AvaliarLogin reads it to choose which control is visible.
        /// </summary>
        private bool _loginEfetuado;
        /// <summary>
        /// Backing field for BarraProgresso. Null until that property or the constructor creates
        /// it.
        /// </summary>
        private ProgressBarForms _progressBar;
        /// <summary>
        /// File name that the downloaded client is expected to have in the application directory.
        /// WebClientDownloadFileCompleted_CRClient moves it from there onto the running
        /// executable's path.
        /// </summary>
        public const string NOME_EXECUTAVEL_CLIENTE = "ELDETEC.CR.exe";
        #endregion
        #region Propriedades
        /// <summary>
        /// Set by CarregarDadosUsuario and not cleared by EncerrarAcesso. Sair and
        /// ColetarEnviarDadosMaquina dereference it, so they need a login first.
        /// </summary>
        public Models.Usuario Usuario { get; set; }
        /// <summary>
        /// Collection settings fetched at login. ColetarEnviarDadosMaquina passes them to
        /// DadosMaquina.DeveLogar and WSLogger.
        /// </summary>
        public Coletas Coletas { get; set; }
        /// <summary>
        /// Creates the progress window lazily on first read, so callers never see null unless null
        /// is assigned.
        /// </summary>
        public ProgressBarForms BarraProgresso { get => _progressBar ?? (_progressBar = new ProgressBarForms()); set => _progressBar = value; }
        #endregion
        #region Métodos
        /// <summary>
        /// The order matters. Folders are created and any leftover .old client is removed before
        /// any control exists, and a folder failure ends the process. The login control can only be
        /// centred after InitializeComponent has sized the form and created it.
        /// </summary>
        public CRClientMainForm()
        {
            CriaPastasDosExecutaveis();

            RemoveClienteTemporario();

            // Silent mode makes the window invisible with zero opacity and keeps it out of the
            // taskbar. CreateParams adds the tool-window style for the same mode.
            if (Utils.Helper.ModoSilencioso)
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                ShowInTaskbar = false;
                Opacity = 0;
                Size = new Size(0, 0);
            }

            Text = Resources.TituloTela;
            InitializeComponent();
            // Closing the form ends access, so the RDP controls are disconnected and the server
            // session is closed.
            this.Closed += new EventHandler(AppEncerrado);
            loginUserControl.Location = CalculaPosicaoLoginUserControl();
            principalUserControl.ParentMainForm = this;
            loginUserControl.ParentMainForm = this;
            principalUserControl.Visible = false;
            axContainerGroupBox.Visible = false;
            loginUserControl.Visible = true;
            BarraProgresso = new ProgressBarForms();
        }

        /// <summary>
        /// The group box that holds the RDP ActiveX controls. EncerrarAcesso searches it for those
        /// controls.
        /// </summary>
        public GroupBox GetContainerObjRDP() => axContainerGroupBox;

        /// <summary>
        /// Disconnects and disposes every RDP control of the three known ActiveX types inside the
        /// container. A failure on one control is logged and the loop moves on to the next. It
        /// closes the server and logger sessions only when a user is loaded, then shows the login
        /// control. EfetuaLoginLinhaComando passes false so the progress bar stays as it is.
        /// </summary>
        public void EncerrarAcesso(bool esconderProgressBar = true)
        {
            if (esconderProgressBar)
            {
                BarraProgresso?.Esconde();
            }

            var obj = GetContainerObjRDP();
            if (obj?.Controls != null)
            {
                // dynamic is used so that Disconnect and Dispose can be called on whichever of the
                // three wrapper types matched. Other controls leave d null and are skipped.
                foreach (dynamic item in obj.Controls)
                {
                    try
                    {
                        dynamic d = null;

                        if (item is AxMSTSCLib.AxMsRdpClientNotSafeForScripting)
                        {
                            d = item as AxMSTSCLib.AxMsRdpClientNotSafeForScripting;
                        }
                        else if (item is AxMSTSCLib.AxMsRdpClient8NotSafeForScripting)
                        {
                            d = item as AxMSTSCLib.AxMsRdpClient8NotSafeForScripting;
                        }
                        else if (item is AxMSTSCLib.AxMsRdpClient9NotSafeForScripting)
                        {
                            d = item as AxMSTSCLib.AxMsRdpClient9NotSafeForScripting;
                        }

                        d?.Disconnect();
                        d?.Dispose();
                    }
                    catch (Exception ex)
                    {
                        GravaWKLog(ex, "");
                    }
                }
            }
            if (Usuario != null)
            {
                CRServiceDataProvider.EncerrarSessao(Usuario.Credentials.Username);
                WSLogger.WSLoggerContainer.Logout(Usuario.Credentials.Username);
            }
            
            // Clearing the flag before AvaliarLogin makes the login control visible and hides the
            // principal control.
            _loginEfetuado = false;
            AvaliarLogin();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // A tool window is left out of the taskbar and the Alt+Tab list.
                if (Utils.Helper.ModoSilencioso) cp.ExStyle |= 0x80; // Turn on WS_EX_TOOLWINDOW
                return cp;
            }
        }

        private void AppEncerrado(object sender, EventArgs e) => EncerrarAcesso();

        /// <summary>
        /// Reaches the form before its child controls because KeyPreview is set in
        /// InitializeComponent. Escape quits the application only while the login screen is
        /// showing.
        /// </summary>
        private void CRClientMainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (loginUserControl.Visible && e.KeyCode == Keys.Escape)
            {
                Application.Exit();
            }
        }

        // Mono's LinkLabel keeps Tab to itself (each Tab selects its first link again): from a link the focus goes on
        // to the next control, as from WinForms' LinkLabel's last link. Backwards Mono enters a user control at its
        // first control (it selects it forwards): the walk back goes into it to its last one, as WinForms does.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tab from a link moves forward among tab stops, entering nested controls and wrapping
            // at the end. Returning true marks the key as handled, so the link never sees it.
            if (keyData == Keys.Tab && FromHandle(msg.HWnd) is LinkLabel link)
                return SelectNextControl(link, true, true, true, true);
            if (keyData == (Keys.Shift | Keys.Tab) && FromHandle(msg.HWnd) is LinkLabel atual)
            {
                // anterior is the candidate control, and vindo is where the walk last stood, which
                // tells a container being left apart from one being entered.
                Control anterior = atual, vindo;
                do
                {
                    vindo = anterior;
                    // When nothing lies before the candidate, the walk wraps to the form's last
                    // control.
                    anterior = GetNextControl(anterior, false) ?? GetNextControl(null, false);
                    // This descends into a container the walk did not come from, down to its last
                    // child. A container that holds vindo is being left, so the walk stays on it
                    // and the next outer pass steps past it.
                    while (anterior is ContainerControl && !anterior.Contains(vindo) && anterior.GetNextControl(null, false) != null)
                        anterior = anterior.GetNextControl(null, false);
                }
                while (anterior is ContainerControl || !anterior.CanSelect || !anterior.TabStop);
                return anterior.Focus();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Skips the check when configuration says to ignore it or a stored entry shows it already
        /// ran. Otherwise, when ExisteAtualizacoesWindowsUpdate returns false, it shows a message,
        /// requests exit and returns false. Each passing run writes the entry again, so later
        /// starts skip the check.
        /// </summary>
        private bool AvaliarAtualizacoesWindowsUpdate()
        {
            if (!Configuration.IgnoraExisteAtualizacoesWindowsUpdate && !CRServiceDataProvider.BuscarEntradaVerificouWindowsUpdate())
            {
                if (!ExisteAtualizacoesWindowsUpdate())
                {
                    Mensagens.TratarMensagemWindowsUpdateForm();
                    Application.Exit();
                    return false;
                }
            }

            CRServiceDataProvider.AdicionarEntradaVerificacaoWindowsUpdate(true);

            return true;
        }

        /// <summary>
        /// Runs on the download thread, so the percentage is set on the UI thread through
        /// BeginInvoke. Example: 1500 of 4000 bytes gives 100 × 0.375 = 37.5, which is truncated to
        /// 37.
        /// </summary>
        internal void WebClientDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            double bytesRecebidos = double.Parse(e.BytesReceived.ToString());
            double bytesTotais = double.Parse(e.TotalBytesToReceive.ToString());

            BeginInvoke(new Action(() =>
            {
                BarraProgresso.SetValue(int.Parse(Math.Truncate(100 * (bytesRecebidos / bytesTotais)).ToString()));
            })
            );
        }

        /// <summary>
        /// Only logs. A download error is written to the log and not thrown, and "Download
        /// finalizado" is logged in both cases.
        /// </summary>
        internal void WebClientDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                GravaWKLog("[INFO] e.Error != null", false);
                GravaWKLog($"HResult: {e.Error?.HResult}\nExceptionMessage: {e.Error?.Message}\nInnerException: {e.Error?.InnerException?.Message}", false);
            }

            GravaWKLog("Download finalizado", false);
        }

        /// <summary>
        /// Logs the result, then puts the new ELDETEC.CR.exe at the running executable's path when
        /// the two differ. That path is free because AtualizaClienteAsync already renamed the old
        /// file. It then starts that file and ends this process at once.
        /// </summary>
        internal void WebClientDownloadFileCompleted_CRClient(object sender, AsyncCompletedEventArgs e)
        {
            WebClientDownloadFileCompleted(sender, e);

            // The new client (ELDETEC.CR.exe) takes the place and name of the one it replaces (now ELDETEC.CR.exe.old).
            string cliente = GetType().Assembly.Location;
            if (!string.Equals(cliente, Path.Combine(AppContext.BaseDirectory, NOME_EXECUTAVEL_CLIENTE), StringComparison.OrdinalIgnoreCase))
                File.Move(Path.Combine(AppContext.BaseDirectory, NOME_EXECUTAVEL_CLIENTE), cliente);
            Process.Start(cliente);
            Environment.Exit(0);
        }

        /// <summary>
        /// Runs from the constructor before any window exists. Any failure is logged, shown in a
        /// message box and ends the process, because the executables need these folders.
        /// Directory.CreateDirectory does nothing for a folder that already exists.
        /// </summary>
        private void CriaPastasDosExecutaveis()
        {
            try
            {
                if (!File.Exists(CaminhoPadraoCR))
                {
                    Directory.CreateDirectory(CaminhoPadraoCR);
                }

                Directory.CreateDirectory(ConfiguracaoWKExplorerRepository.CaminhoPadraoDALDADEXExplorer);
                Directory.CreateDirectory(ConfiguracaoWKExplorerRepository.CaminhoPadraoDALDADEXExplorerInstalador);
            }
            catch (Exception e)
            {
                GravaWKLog($"[EXCEPTION] {e.Message} {e.InnerException?.Message}", false);
                MessageBox.Show("Erro ao criar pastas. Consulte os logs para mais detalhes.");
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Deletes the previous executable left by a self-update. Attributes are reset to Normal
        /// first so that a read-only flag does not block the delete. A failure is only logged, and
        /// the next start tries again.
        /// </summary>
        private void RemoveClienteTemporario()
        {
            if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "ELDETEC.CR.exe.old")))
            {
                return;
            }

            GravaWKLog($"[INFO] Removendo arquivo temporário ELDETEC.CR.exe.old", false);

            try
            {
                File.SetAttributes(Path.Combine(AppContext.BaseDirectory, "ELDETEC.CR.exe.old"), FileAttributes.Normal);
                File.Delete(Path.Combine(AppContext.BaseDirectory, "ELDETEC.CR.exe.old"));
            }
            catch (Exception e)
            {
                GravaWKLog($"[EXCEPTION] Não foi possível remover o arquivo temporário do cliente presente no caminho {AppContext.BaseDirectory}\nMotivo: {e.Message} {e.InnerException?.Message}", false);
            }
        }

        /// <summary>
        /// Returns -1 if the running executable cannot be renamed or the download throws, and 1
        /// otherwise. Renaming first frees the ELDETEC.CR.exe name for the download while the old
        /// file is still running. The restart itself happens in
        /// WebClientDownloadFileCompleted_CRClient.
        /// </summary>
        private async Task<short> AtualizaClienteAsync(Uri caminhoExecutavel)
        {
            try
            {
                File.Move(GetType().Assembly.Location, Path.Combine(AppContext.BaseDirectory, "ELDETEC.CR.exe.old"));
            }
            catch (Exception e)
            {
                GravaWKLog($"[ERRO] Não foi possível renomear o arquivo do cliente presente no caminho {AppContext.BaseDirectory}\nMotivo: {e.Message} {e.InnerException?.Message}", false);
                return -1;
            }

            try
            {
                BarraProgresso.Inicializa("Baixando o componente ELDETEC.CR", 100);
                BarraProgresso.Mostra();

                await BaixaArquivo(caminhoExecutavel, AppContext.BaseDirectory, WebClientDownloadProgressChanged, WebClientDownloadFileCompleted_CRClient);

                BarraProgresso.Esconde();
            }
            catch (Exception ex)
            {
                GravaWKLog($"[EXCEPTION] {ex.Message}", false);
                return -1;
            }

            return 1;
        }
        
        /// <summary>
        /// Used as a reachability check. Any non-blank version string from the service counts as
        /// the server answering.
        /// </summary>
        private bool BuscarVersaoServidor()
        {
            var result = CRServiceDataProvider.BuscarVersaoServidor();

            return !string.IsNullOrWhiteSpace(result);
        }

        /// <summary>
        /// Result codes: 0 means no update (or running from the NI folder), -1 means the service
        /// returned no compatibility data or the update failed, and 1 means the update ran. No
        /// update is awaited when none is needed, so completed tasks are returned.
        /// </summary>
        private Task<short> VerificaAtualizacaoCliente()
        {
            if (ExecutandoAtravesPastaNI())
            {
                GravaWKLog("[INFO] Executando através da Nova Interface, logo não atualizamos o ELDETEC.CR!", false);
                return Task.FromResult<short>(0);
            }

            CompatibilidadeComponente compatibilidadeCliente = CRServiceDataProvider.VerificaCompatibilidadeCliente();

            if(compatibilidadeCliente == null)
            {
                return Task.FromResult<short>(-1);
            }

            string versaoAtual = compatibilidadeCliente.VersaoDataAtual?.VersaoDataCompilacao;
            string versaoAtualizar = compatibilidadeCliente.VersaoDataAtualizar?.VersaoDataCompilacao;
            string versaoServidor = compatibilidadeCliente.VersaoDataServidor?.VersaoDataCompilacao;

            if (compatibilidadeCliente.DeveAtualizar)
            {
                GravaWKLog($"[INFO] Versão do cliente {versaoAtual}; versão nova do cliente {versaoAtualizar}; versão do servidor {versaoServidor}", false);
                GravaWKLog($"[INFO] Atualizando o cliente do caminho {AppContext.BaseDirectory}", false);

                return AtualizaClienteAsync(new Uri(compatibilidadeCliente.DownloadURL));
            }

            return Task.FromResult<short>(0);
        }

        /// <summary>
        /// Same codes as VerificaAtualizacaoCliente. The installer is downloaded into its own
        /// folder with the plain completion handler, so no restart follows, and
        /// CRClientMainForm_ShownAsync ignores the result.
        /// </summary>
        private async Task<short> VerificaAtualizacaoDALDADEXExplorerInstaladorAsync()
        {
            if (ExecutandoAtravesPastaNI())
            {
                GravaWKLog("[INFO] Executando através da Nova Interface, logo não atualizamos o DALDADEXExplorerInstalador!", false);
                return 0;
            }

            CompatibilidadeComponente compatibilidadeDALDADEXExplorerInstalador = CRServiceDataProvider.VerificaAtualizacaoDALDADEXExplorerInstalador();

            if (compatibilidadeDALDADEXExplorerInstalador == null)
            {
                return -1;
            }
            else if (compatibilidadeDALDADEXExplorerInstalador.DeveAtualizar)
            {
                GravaWKLog(
                    $"[INFO] Versão do DALDADEXExplorerInstalador {compatibilidadeDALDADEXExplorerInstalador.VersaoDataAtual?.VersaoDataCompilacao}; versão nova do DALDADEXExplorerInstalador {compatibilidadeDALDADEXExplorerInstalador.VersaoDataAtualizar?.VersaoDataCompilacao}",
                    false
                    );

                BarraProgresso.Inicializa("Baixando o componente DALDADEXExplorerInstalador", 100);
                BarraProgresso.Mostra();

                await BaixaArquivo(new Uri(compatibilidadeDALDADEXExplorerInstalador.DownloadURL), ConfiguracaoWKExplorerRepository.CaminhoPadraoDALDADEXExplorerInstalador, WebClientDownloadProgressChanged, WebClientDownloadFileCompleted);

                BarraProgresso.Esconde();

                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Posts both changes to the UI thread, which needs the form's handle to exist. The flag is
        /// read when each delegate runs, not when it is queued.
        /// </summary>
        private void AvaliarLogin()
        {
            BeginInvoke(new Action(() =>
            {
                loginUserControl.Visible = !_loginEfetuado;
            }));

            BeginInvoke(new Action(() =>
            {
                principalUserControl.Visible = _loginEfetuado;
            }));
        }

        /// <summary>
        /// Usuario stays null for a name the service does not return, and EfetuarLogin stops on
        /// that. The typed password is put into the credentials, which CRServiceDataProvider.Login
        /// then uses.
        /// </summary>
        private void CarregarDadosUsuario(string usuario, string senha)
        {
            Usuario = CRServiceDataProvider.BuscarDadosUsuario(usuario);
            if (Usuario != null)
            {
                Usuario.Credentials.Password = senha;
            }
        }

        /// <summary>
        /// Ends the server session and the whole process without closing the form, so the Closed
        /// handler does not run.
        /// </summary>
        public void Sair()
        {
            GravaWKLog("[INFO] Estamos na função Sair!", false);
            CRServiceDataProvider.EncerrarSessao(Usuario.Credentials.Username);
            GravaWKLog("[INFO] Sessão de usuário encerrada.", false);
            Environment.Exit(0);
        }

        public bool RealizandoConexaoRDP() => principalUserControl.modulosDisponiveisUserControl.realizandoConexaoRDP;

        /// <summary>
        /// The flag is cleared first, so every early return leaves the login screen showing, and
        /// finally refreshes the visibility even when an exception passes through. Coletas must be
        /// loaded before ColetarEnviarDadosMaquina, which reads it. The pre-connection flags are
        /// reset so the new session connects from scratch.
        /// </summary>
        internal void EfetuarLogin(string usuario, string senha, bool manterConectado)
        {
            try
            {
                _loginEfetuado = false;
                CarregarDadosUsuario(usuario, senha);
                if (Usuario == null)
                {
                    return;
                }

                if (Usuario.StatusContrato == StatusEnum.Inativo)
                {
                    Mensagens.TratarMensagemGenericoError(515655, "O contrato de acesso está inativo. Por favor entre em contato com a produtora.");
                    return;
                }

                if (!CRServiceDataProvider.Login(Usuario.Credentials))
                {
                    Mensagens.TratarMensagemGenericoError(515663, "Não foi possível iniciar a sessão junto ao servidor. Por favor tente novamente.");
                    return;
                }

                _loginEfetuado = true;
                principalUserControl.modulosDisponiveisUserControl.realizouPreConexao = false;
                principalUserControl.modulosDisponiveisUserControl.realizouConexaoInicial = false;

                Coletas = CRServiceDataProvider.BuscarDadosColeta(Usuario.Credentials);

                ColetarEnviarDadosMaquina();

                CRServiceDataProvider.AdicionarDadosAcessoRecente(Usuario);

                // Stores the credentials for automatic login on the next start, or deletes a
                // stored entry when the box is unticked.
                if (manterConectado)
                {
                    CRServiceDataProvider.GravarManterUsuarioConectado(Usuario);
                }
                else
                {
                    CRServiceDataProvider.RemoverManterUsuarioConectado();
                }

                CRServiceDataProvider.SetConfiguracoesUsuario(Usuario);

                principalUserControl.IniciarSessaoUsuario();

                Utils.Helper.DALDADEXExplorerInstalador.Atualiza(Usuario.Credentials);
            }
            finally
            {
                AvaliarLogin();
            }
        }

        /// <summary>
        /// Startup sequence after the window is shown. An unsupported OS, a failed Windows Update
        /// check or a blank ping ends the application. If the server version cannot be read, the
        /// update steps are skipped and login still proceeds. A failed client update only shows a
        /// message, while a successful one exits through the download handler. Application.DoEvents
        /// lets the window repaint between the blocking calls.
        /// </summary>
        private async Task CRClientMainForm_ShownAsync()
        {
            if (IsLessWindows7())
            {
                Mensagens.TratarMensagemGenericoError(516023, "Versão do sistema operacional incompatível. Mínimo requerido é Windows 7.");
                Application.Exit();
                return;
            }

            Application.DoEvents();

            if (!AvaliarAtualizacoesWindowsUpdate())
            {
                Application.Exit();
                return;
            }

            Application.DoEvents();

            Thread.Sleep(10);

            bool exibirMensageProntoParaAcesso = true;

            if (BuscarVersaoServidor())
            {
                var responsePing = CRServiceDataProvider.Ping();

                if (string.IsNullOrWhiteSpace(responsePing))
                {
                    Application.Exit();
                    return;
                }

                if (await VerificaAtualizacaoCliente() == -1)
                {
                    MessageBox.Show("Houve problemas ao atualizar o cliente. Consulte os logs para mais detalhes.");
                }

                await VerificaAtualizacaoDALDADEXExplorerInstaladorAsync();

                exibirMensageProntoParaAcesso = false;
            }

            Application.DoEvents();

            // Command-line credentials take priority. Only when they do not log in is the
            // kept-connected entry tried. A successful command-line login goes straight to
            // ChamarWKCSCR.
            if (!EfetuaLoginLinhaComando())
            {
                DadosAcessoRecente usuarioMantidoConectado = CRServiceDataProvider.BuscarManterUsuarioConectado();

                Application.DoEvents();

                if (usuarioMantidoConectado != null && !_loginEfetuado)
                {
                    EfetuarLogin(
                        usuarioMantidoConectado.Username,
                        usuarioMantidoConectado.Senha,
                        true);
                    Application.DoEvents();
                }

                loginUserControl.EnableInputs(true);
            }
            else
            {
                ChamarWKCSCR();
            }
        }

        /// <summary>
        /// Ends any open access first, but keeps the progress bar. It logs in only when both
        /// arguments are non-empty, and returns whether a login is now active.
        /// </summary>
        public bool EfetuaLoginLinhaComando()
        {
            EncerrarAcesso(false);
            var usuario = Utils.Helper.Argumentos.Usuario;
            var senha = Utils.Helper.Argumentos.Senha;

            if (!string.IsNullOrEmpty(usuario) && !string.IsNullOrEmpty(senha))
            {
                EfetuarLogin(usuario, senha, false);
                Application.DoEvents();
            }

            loginUserControl.EnableInputs(true);

            return _loginEfetuado;
        }

        public void ChamarWKCSCR()
        {
            principalUserControl.ChamarWKCSCR();
        }

        /// <summary>
        /// Centres the login control in the form's outer size, and integer division rounds down.
        /// Example: an outer width of 623 and a control width of 362 give X = (623 − 362) / 2 =
        /// 130.
        /// </summary>
        private Point CalculaPosicaoLoginUserControl()
        {
            return new Point
            {
                X = (Size.Width - loginUserControl.Size.Width) / 2,
                Y = (Size.Height - loginUserControl.Size.Height) / 2
            };
        }

        /// <summary>
        /// Sends machine data at most once per 90 days, and never on Windows 7 or when DeveLogar
        /// rejects the current Coletas. Example: with the last send 30 days ago, the elapsed 30
        /// days is under 90 and it returns. The send uses Usuario's credentials, so it runs only
        /// after a successful login.
        /// </summary>
        private void ColetarEnviarDadosMaquina()
        {
            if (IsWindows7())
            {
                return;
            }

            var dadosMaquina = new WSLogger.Models.DadosMaquina();

            if (!dadosMaquina.DeveLogar(Coletas))
            {
                return;
            }

            var ultimaVerificacao = CRServiceDataProvider.BuscarEntradaUltimaVerificacaoDadosMaquina();

            if ((DateTime.UtcNow - ultimaVerificacao) < TimeSpan.FromDays(90.0))
            {
                return;
            }

            dadosMaquina.ComputerName = CR.Common.SystemInfo.GetComputerName();
            dadosMaquina.Manufacturer = CR.Common.SystemInfo.GetManufacturer();
            dadosMaquina.Model = CR.Common.SystemInfo.GetModel();
            dadosMaquina.OS = CR.Common.SystemInfo.GetOS();
            dadosMaquina.Processador = CR.Common.SystemInfo.GetProcessors();
            dadosMaquina.Memoria = CR.Common.SystemInfo.GetMemory();
            dadosMaquina.IPAddress = CR.Common.SystemInfo.GetIPAddresses();
            dadosMaquina.MAC = CR.Common.SystemInfo.GetMACAddresses();
            dadosMaquina.OSDiskSerial = CR.Common.SystemInfo.GetDiskSerial();
            dadosMaquina.User = CR.Common.SystemInfo.GetUser();
            dadosMaquina.DotNetVersions = CR.Common.SystemInfo.GetDotNetInstalledVersions();

            var loggable = new WSLogger.Models.Loggable
            {
                Coleta = "DadosMaquina",
                Dados = dadosMaquina
            };

            WSLogger.WSLoggerContainer.Log(Usuario.Credentials, loggable, Coletas);
            // The date is stored only after WSLogger.Log returns, so a send that throws is tried
            // again on the next login.
            CRServiceDataProvider.AdicionarEntradaUltimaVerificacaoDadosMaquina(DateTime.Now);
        }
        #endregion

        #region Componentes
        /// <summary>
        /// Holds the designer-created components released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LoginUserControl loginUserControl;
        private CRClient.UserControls.PrincipalUserControl principalUserControl;
        private System.Windows.Forms.GroupBox axContainerGroupBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The RDP container starts hidden. KeyPreview routes keys to
        /// CRClientMainForm_KeyDown. The Shown event starts CRClientMainForm_ShownAsync through an
        /// async lambda, so its exceptions are raised on the UI thread rather than returned to a
        /// caller.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRClientMainForm));
            this.axContainerGroupBox = new System.Windows.Forms.GroupBox();
            this.loginUserControl = new CRClient.LoginUserControl();
            this.principalUserControl = new CRClient.UserControls.PrincipalUserControl();
            this.SuspendLayout();
            // 
            // axContainerGroupBox
            // 
            this.axContainerGroupBox.Location = new System.Drawing.Point(16, 399);
            this.axContainerGroupBox.Name = "axContainerGroupBox";
            this.axContainerGroupBox.Size = new System.Drawing.Size(200, 100);
            this.axContainerGroupBox.TabIndex = 2;
            this.axContainerGroupBox.TabStop = false;
            this.axContainerGroupBox.Text = "AXContainer";
            this.axContainerGroupBox.Visible = false;
            // 
            // loginUserControl
            // 
            this.loginUserControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loginUserControl.Location = new System.Drawing.Point(126, 72);
            this.loginUserControl.Name = "loginUserControl";
            this.loginUserControl.Size = new System.Drawing.Size(362, 554);
            this.loginUserControl.TabIndex = 0;
            // 
            // principalUserControl
            // 
            this.principalUserControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.principalUserControl.Location = new System.Drawing.Point(3, 3);
            this.principalUserControl.ModoVisualizacao = CRClient.Enums.ModoVisualizacaoEnum.AcessoPrincipal;
            this.principalUserControl.Name = "principalUserControl";
            this.principalUserControl.Size = new System.Drawing.Size(602, 617);
            this.principalUserControl.TabIndex = 1;
            // 
            // CRClientMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 624);
            this.Controls.Add(this.axContainerGroupBox);
            this.Controls.Add(this.loginUserControl);
            this.Controls.Add(this.principalUserControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(523, 550);
            this.Name = "CRClientMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(async (s, e) => await CRClientMainForm_ShownAsync());
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CRClientMainForm_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
