/*
 * Hosts the event handlers of a Remote Desktop ActiveX client and a panel of link labels that
 * start remote modules. The connection events move the shared progress bar forward and set the
 * internal connection flags. When the remote program appears or the session fails, the bar is
 * hidden and the labels are enabled again through a callback. The pre-connection and the initial
 * connection are each logged once to WSLogger with their duration. A WinForms timer keeps calling
 * SyncSessionDisplaySettings on the stored client. User, collections, container and progress bar
 * are all read through ParentUserControl, so it must be set before any event fires.
 */
using AxMSTSCLib;
using CR.Common.Enumerations;
using CR.Common.Models;
using CRClient.Models;
using CRClient.Utils;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WSLogger.Models;
using System.Threading;
using WSLogger;

namespace CRClient.UserControls
{
    public partial class ModulosDisponiveisUserControl : UserControl
    {
        #region Construtores

        public ModulosDisponiveisUserControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Propriedades Nativas
        /// <summary>
        /// Set by the owning control. Every property below dereferences it, so any use while it is
        /// null throws NullReferenceException.
        /// </summary>
        public PrincipalUserControl ParentUserControl
        {
            get;
            internal set;
        }

        private Usuario Usuario
        {
            get { return ParentUserControl.Usuario; }
        }
        private Coletas Coletas
        {
            get { return ParentUserControl.Coletas; }

        }

        private GroupBox GetContainerObjRDP()
        {
            return ParentUserControl.GetContainerObjRDP();
        }

        private ProgressBarForms BarraProgresso
        {
            get { return ParentUserControl.ParentMainForm.BarraProgresso; }
        }

        #endregion

        #region Variáveis e Constantes privadas
        /// <summary>
        /// Client object that the timer tick calls through dynamic dispatch. While it is null, the
        /// tick does nothing beyond logging.
        /// </summary>
        object localObjRDP;
        private readonly String TITULO_TOPBAR_PROGRESSBAR_RDP = Properties.Resources.TituloTela + " - Carregando, aguarde...";
        private readonly Int32 VALOR_MAXIMO_BARRA_PROGRESSBAR_RDP = 6;
        /// <summary>
        /// Set true by OnConnecting and false by OnConnected or any error event, so it is true only
        /// while a connection attempt is in progress.
        /// </summary>
        internal Boolean realizandoConexaoRDP = false;
        /// <summary>
        /// Set once the first remote program display has been logged. Nothing in this control
        /// resets it, so the log happens once per instance.
        /// </summary>
        internal Boolean realizouConexaoInicial = false;
        internal Boolean realizouPreConexao = false;
        /// <summary>
        /// Start time used by both the pre-connection and the initial-connection duration logs.
        /// </summary>
        private DateTime _timestampInicioConexao;

        private IContainer components;
        private GroupBox modDispGroupBox;
        private Label lblAcessoInativo;
        private Panel modDispPanel;
        private System.Windows.Forms.Timer timerAutoRefresh;
        #endregion

        #region Timer

        /// <summary>
        /// Runs on the UI thread, because this is a WinForms timer. The lock keeps the call from
        /// overlapping any other code that locks the same object. The sync is attempted only when
        /// the RDP 9 client is in use. Exceptions are logged and swallowed so that the timer keeps
        /// running.
        /// </summary>
        private void OnTimerAutoRefreshTick(Object sender, EventArgs e)
        {
            lock (_lock)
            {
                try
                {
                    Helper.GravaWKLog("[INFO] Executando a rotina SyncSessionDisplaySettings para manter a conexão ativa.");
                    if (Helper.IsVersaoRDP9)
                    {
                        ( localObjRDP as dynamic )?.SyncSessionDisplaySettings();
                    }
                }
                catch (Exception ex)
                {
                    Helper.GravaWKLog("[EXCEPTION] Falha ao executar a rotina SyncSessionDisplaySettings. " + ex.Message);
                }
            }
        }

        #endregion

        #region Eventos do AxMSTSCLib

        /// <summary>
        /// Each of the first four handlers advances the progress bar one step, so a normal
        /// connection adds up to four increments before the bar is hidden.
        /// </summary>
        private void OnConnecting(Object sender, EventArgs e)
        {
            BarraProgresso.Incrementa();
            Helper.GravaWKLog("[INFO] OnConnecting");
            realizandoConexaoRDP = true;
        }

        private void OnConnected(Object sender, EventArgs e)
        {
            BarraProgresso.Incrementa();
            Helper.GravaWKLog("[INFO] OnConnected");
            realizandoConexaoRDP = false;
        }

        private void OnLoginComplete(Object sender, EventArgs e)
        {
            // The first login completion counts as the pre-connection. Its duration runs from
            // _timestampInicioConexao to now, and the flag stops later logins from being logged
            // again.
            if (!realizouPreConexao)
            {
                Helper.GravaWKLog("[INFO] Realizando pré-conexão");
                var logPreConexao = new Loggable
                {
                    Coleta = "PreConexao",
                    Dados = new DadosConexao()
                    {
                        Inicio = _timestampInicioConexao,
                        Final = DateTime.Now
                    }
                };
                WSLoggerContainer.Log(Usuario.Credentials, logPreConexao, this.Coletas);
                realizouPreConexao = true;
            }

            BarraProgresso.Incrementa();
            Helper.GravaWKLog("[INFO] OnLoginComplete");
        }

        private void OnRemoteDesktopSizeChange(Object sender, IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e)
        {
            BarraProgresso.Incrementa();
            Helper.GravaWKLog("[INFO] OnRemoteDesktopSizeChange");
        }

        private void OnRemoteProgramResult(Object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e)
        {
            // Esconde receives HabilitaLabels as a callback, which is how the module links become
            // clickable again. An error code other than zero is only logged here.
            BarraProgresso.Esconde(HabilitaLabels);
            Helper.GravaWKLog("[INFO] OnRemoteProgramResult");
            if (e.lError != 0)
            {
                Helper.GravaWKLog(String.Format("[ERRO] {0}", e.lError));
            }
        }

        private void OnRemoteProgramDisplayed(Object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e)
        {
            try
            {

                BarraProgresso.Esconde(HabilitaLabels);
                Helper.GravaWKLog("[INFO] [OnRemoteProgramDisplayed] O programa remoto apareceu");

                // Logged only after the pre-connection has been recorded, and only once. A display
                // that arrives before any login completion is not counted as the initial
                // connection.
                if (!realizouConexaoInicial && realizouPreConexao)
                {
                    Helper.GravaWKLog("[INFO] Realizou conexao inicial");
                    var logPreConexao = new Loggable
                    {
                        Coleta = "ConexaoInicial",
                        Dados = new DadosConexao()
                        {
                            Inicio = _timestampInicioConexao,
                            Final = DateTime.Now
                        }
                    };
                    WSLoggerContainer.Log(Usuario.Credentials, logPreConexao, this.Coletas);
                    realizouConexaoInicial = true;
                }

                if (Helper.IsVersaoRDP8)
                {
                    Helper.GravaWKLog("[INFO] Utilizando a versao 8");
                    if (sender is AxMsRdpClient8NotSafeForScripting)
                    {
                        Helper.GravaWKLog("[INFO] O componente existe na versão 8");
                    }
                }
                else if (Helper.IsVersaoRDP9)
                {
                    Helper.GravaWKLog("[INFO] Utilizando a versão 9");
                    if (sender is AxMsRdpClient9NotSafeForScripting client9)
                    {
                        Helper.GravaWKLog("[INFO] O componente existe na versão 9");
                        // UseMultimon is read through the IMsRdpClientNonScriptable5 interface of
                        // the underlying OCX. A NullReferenceException from the sync is treated as
                        // a missing dynamic resolution feature and not as a failure.
                        if (((MSTSCLib.IMsRdpClientNonScriptable5)client9.GetOcx()).UseMultimon)
                        {
                            Helper.GravaWKLog("[INFO] Executando a rotina SyncSessionDisplaySettings");
                            try
                            {
                                client9?.SyncSessionDisplaySettings();
                            }
                            catch (NullReferenceException)
                            {
                                Helper.GravaWKLog("[INFO] Sem suporte a dynamic resolution");
                            }
                        }
                        else
                        {
                            Helper.GravaWKLog("[INFO] Não estamos utilizando múltiplos monitores");
                        }
                    }
                    else
                    {
                        Helper.GravaWKLog("[INFO] O componente não é compatível com a versão 9");
                    }
                }
                else
                {
                    Helper.GravaWKLog("[ERRO] Versão de RDP sem tratamento");
                    // Neither RDP 8 nor RDP 9 is detected, so the user is shown a generic error.
                    // The code still goes on to configure the timer.
                    Helper.Mensagens.TratarMensagemGenericoError(MensagemErro.VersaoDoRDPNaoIdentificada, "Versão de RDP sem tratamento.");
                }

                // Converts seconds to milliseconds after capping at
                // TEMPO_MAXIMO_SINCRONIZACAO_SEGUNDOS. For example, a TimerRefresh of 30 with a
                // cap of at least 30 gives 30000 ms.
                var timerRefresh = Math.Min(Usuario.TimerRefresh, TEMPO_MAXIMO_SINCRONIZACAO_SEGUNDOS) * 1000;
                // A running timer keeps its old interval even if the value changes. A negative
                // result matches neither branch and leaves the timer as it is.
                if (timerRefresh > 0 && !timerAutoRefresh.Enabled)
                {
                    Helper.GravaWKLog(String.Format("[INFO] [OnRemoteProgramDisplayed] timerAutoRefresh.Start(timerRefresh={0}ms)", timerRefresh));
                    timerAutoRefresh.Interval = timerRefresh;
                    timerAutoRefresh.Start();
                }
                else if (timerRefresh == 0 && timerAutoRefresh.Enabled)
                {
                    Helper.GravaWKLog("[INFO] [OnRemoteProgramDisplayed] timerAutoRefresh.Stop()");
                    timerAutoRefresh.Stop();
                }
            }
            catch (Exception ex)
            {
                Helper.GravaWKLog("[EXCEPTION] " + ex.Message);
            }
        }

        /// <summary>
        /// One handler serves disconnect, fatal error, logon error and auto-reconnect events, and
        /// reads the code from the field each event type carries.
        /// </summary>
        private void OnRDPErrorEvent(Object sender, Object e)
        {
            // If e is none of the four known types, the log and the WSLogger entry record an empty
            // event name and code 0.
            String eventName = "";
            Int32 discReason = 0;
            realizandoConexaoRDP = false;

            if (e is IMsTscAxEvents_OnDisconnectedEvent disconnectedEvent)
            {
                eventName = "Disconnected";
                discReason = disconnectedEvent.discReason;
            }
            else if (e is IMsTscAxEvents_OnFatalErrorEvent fatalErrorEvent)
            {
                eventName = "FatalError";
                discReason = fatalErrorEvent.errorCode;
            }
            else if (e is IMsTscAxEvents_OnLogonErrorEvent logonErrorEvent)
            {
                eventName = "LogonError";
                discReason = logonErrorEvent.lError;
            }
            else if (e is IMsTscAxEvents_OnAutoReconnecting2Event reconnectingEvent)
            {
                eventName = "Reconnecting";
                discReason = reconnectingEvent.disconnectReason;
            }

            try
            {
                BarraProgresso.Esconde(HabilitaLabels);
                Helper.GravaWKLog(String.Format("[ERRO] {0}, errorCode={1}", eventName, discReason));
                var logErro = new Loggable
                {
                    Coleta = eventName,
                    Dados = new DadosErro(discReason)
                };
                WSLoggerContainer.Log(Usuario.Credentials, logErro, this.Coletas);

                // Auto-reconnect and logon errors leave the client alive. Every other event
                // disconnects the client if it is still connected and then disposes it.
                if (!(e is IMsTscAxEvents_OnAutoReconnecting2Event || e is IMsTscAxEvents_OnLogonErrorEvent))
                {
                    object objetoRdp = null;

                    // A sender that is none of the three client types leaves objetoRdp null, so no
                    // teardown happens.
                    if (sender is AxMsRdpClientNotSafeForScripting)
                    {
                        objetoRdp = sender as AxMsRdpClientNotSafeForScripting;
                    }
                    else if (sender is AxMsRdpClient8NotSafeForScripting)
                    {
                        objetoRdp = sender as AxMsRdpClient8NotSafeForScripting;
                    }
                    else if (sender is AxMsRdpClient9NotSafeForScripting)
                    {
                        objetoRdp = sender as AxMsRdpClient9NotSafeForScripting;
                    }

                    if ((objetoRdp as dynamic) != null)
                    {
                        if ((objetoRdp as dynamic).Connected != 0)
                        {
                            (objetoRdp as dynamic).Disconnect();
                        }
                        (objetoRdp as dynamic).Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.GravaWKLog("[EXCEPTION] " + eventName + ", Message: " + ex.Message + "\r\nStackTrace: " + ex.StackTrace);
            }
        }

        #endregion

        /// <summary>
        /// Casts every child of the panel to LinkLabel, so any other control placed in modDispPanel
        /// causes an InvalidCastException.
        /// </summary>
        private void HabilitaDesabilitaLabels(Boolean opcao)
        {
            foreach (var objCrl in modDispPanel.Controls)
            {
                ( (LinkLabel)objCrl ).Enabled = opcao;
            }
        }

        private void DesabilitaLabels()
        {
            HabilitaDesabilitaLabels(false);
        }

        private void HabilitaLabels()
        {
            HabilitaDesabilitaLabels(true);
            // Disabled while the module opened, the link that had the keyboard lost it to no control (under Mono with no
            // window manager the window is never active): it takes it again, as on Windows.
            ActiveControl?.Focus();
        }

        /// <summary>
        /// Only links whose LinkData is a DefinicaoAcesso start a module. For those, the parameters
        /// are passed on with an empty second argument.
        /// </summary>
        private void OnLinkLabelExecucaoLinkClickedEventHandler(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var definicaoAcesso = e.Link.LinkData as DefinicaoAcesso;
            if (definicaoAcesso != null)
            {
                ChamarAplicacaoRadar(definicaoAcesso.Parametros, "");
            }
        }

        /// <summary>
        /// Detection is a plain substring test, so any parameter string containing hh.exe counts as
        /// a pre-connection. A null argument throws.
        /// </summary>
        private Boolean EhPreConexao(String extraParams)
        {
            return extraParams.Contains("hh.exe");
        }
    }
}
