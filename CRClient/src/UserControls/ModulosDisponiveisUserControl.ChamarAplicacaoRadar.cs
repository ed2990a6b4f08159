/*
 * Partial of ModulosDisponiveisUserControl that opens one remote program through a new RDP ActiveX
 * control per call. The handlers it subscribes deal with the connection's progress, login and
 * errors.
 */
namespace CRClient.UserControls
{
    using AxMSTSCLib;
    using CRClient.DataProvider;
    using CRClient.Models;
    using CRClient.Utils;
    using System;
    using System.Windows.Forms;

    public partial class ModulosDisponiveisUserControl : UserControl
    {
        /// <summary>
        /// Abre o programa do módulo na sessão remota: busca a definição de acesso (o endereço do portal), põe o
        /// controle RDP em axContainerGroupBox e, feito o login, inicia o programa com os parâmetros.
        /// </summary>
        internal void ChamarAplicacaoRadar(string programa, string parametros)
        {
            Helper.GravaWKLog($"[INFO] ChamarAplicacaoRadar {programa} {parametros}");
            // While a connection is in progress, a call does nothing, so repeated requests do not
            // stack controls.
            if (realizandoConexaoRDP)
                return;

            DefinicaoActiveX definicao;
            // Any failure while fetching the definition ends the call silently, before the
            // progress bar starts.
            try
            {
                definicao = CRServiceDataProvider.GetDefinicaoActiveX(Usuario.Credentials);
            }
            catch (Exception)
            {
                return;
            }
            // A false result from SetSSOConfig also abandons the call before any change to the UI.
            if (definicao == null || !CRServiceDataProvider.SetSSOConfig(Usuario.Credentials, programa, parametros))
                return;

            _timestampInicioConexao = DateTime.Now;
            BarraProgresso.Inicializa(TITULO_TOPBAR_PROGRESSBAR_RDP, VALOR_MAXIMO_BARRA_PROGRESSBAR_RDP);
            BarraProgresso.Mostra(DesabilitaLabels);

            var rdp = new AxMsRdpClient9NotSafeForScripting
            {
                Server = definicao.ServidorRDP,
                UserName = definicao.UserName,
                Domain = definicao.Domain
            };
            ((MSTSCLib.IMsRdpClientNonScriptable5)rdp.GetOcx()).UseMultimon = definicao.UseMultiMon;
            localObjRDP = rdp;
            GetContainerObjRDP().Controls.Add(rdp);

            rdp.OnConnecting += OnConnecting;
            rdp.OnConnected += OnConnected;
            rdp.OnLoginComplete += OnLoginComplete;
            // Subscribed after OnLoginComplete, so it starts the program after that handler. The
            // two empty strings are the file path and the working directory.
            rdp.OnLoginComplete += (s, e) => rdp.RemoteProgram.ServerStartProgram(programa, "", "", true, parametros, false);
            rdp.OnRemoteProgramDisplayed += OnRemoteProgramDisplayed;
            rdp.OnRemoteProgramResult += OnRemoteProgramResult;
            // Every disconnect, including a normal one, is routed to OnRDPErrorEvent.
            rdp.OnDisconnected += (s, e) => OnRDPErrorEvent(s, e);
            // Connect returns at once; everything after it happens in the events subscribed above.
            rdp.Connect();
        }
    }
}
