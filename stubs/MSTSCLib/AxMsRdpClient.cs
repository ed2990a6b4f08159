// Stand-in for AxMSTSCLib's Remote Desktop controls (the ActiveX wrappers, Windows only): a WinForms control per
// client version that keeps the connection state (Connected: 1 connected, 0 not) and the non-scriptable settings
// (GetOcx). Connect() opens a TCP connection to Server ("host:port", the stand-in server's RDP listener) and raises
// OnConnecting, OnConnected and OnLoginComplete, or OnDisconnected with reason 516 when the connection is refused;
// RemoteProgram.ServerStartProgram sends the program and its arguments on it (one line) and raises
// OnRemoteProgramDisplayed once the listener answers "OK" (else OnRemoteProgramResult with error 1).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);
    public delegate void IMsTscAxEvents_OnRemoteProgramResultEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e);
    public delegate void IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e);

    public class AxMsRdpClientNotSafeForScripting : Control
    {
        /// <summary>Motivo de desconexão do RDP quando o servidor não aceita a conexão.</summary>
        public const int MotivoConexaoRecusada = 516;

        private readonly Ocx _ocx = new Ocx();
        private TcpClient _conexao;

        public AxMsRdpClientNotSafeForScripting()
        {
            RemoteProgram = new ProgramaRemoto(this);
        }

        public short Connected { get; protected set; }
        public string Server { get; set; }
        public string UserName { get; set; }
        public string Domain { get; set; }
        public ProgramaRemoto RemoteProgram { get; }

        public event EventHandler OnConnecting;
        public event EventHandler OnConnected;
        public event EventHandler OnLoginComplete;
        public event IMsTscAxEvents_OnDisconnectedEventHandler OnDisconnected;
        public event IMsTscAxEvents_OnRemoteProgramResultEventHandler OnRemoteProgramResult;
        public event IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler OnRemoteProgramDisplayed;

        public void Connect()
        {
            OnConnecting?.Invoke(this, EventArgs.Empty);
            var partes = (Server ?? string.Empty).Split(':');
            try
            {
                _conexao = new TcpClient(partes[0], partes.Length > 1 ? int.Parse(partes[1]) : 3389);
            }
            catch (Exception)
            {
                OnDisconnected?.Invoke(this, new IMsTscAxEvents_OnDisconnectedEvent(MotivoConexaoRecusada));
                return;
            }
            Connected = 1;
            OnConnected?.Invoke(this, EventArgs.Empty);
            OnLoginComplete?.Invoke(this, EventArgs.Empty);
        }

        public void Disconnect()
        {
            _conexao?.Close();
            _conexao = null;
            Connected = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Disconnect();
            base.Dispose(disposing);
        }

        public object GetOcx() => _ocx;

        public class ProgramaRemoto
        {
            private readonly AxMsRdpClientNotSafeForScripting _cliente;

            internal ProgramaRemoto(AxMsRdpClientNotSafeForScripting cliente) { _cliente = cliente; }

            public void ServerStartProgram(string bstrExecutablePath, string bstrFilePath, string bstrWorkingDirectory, bool vbExpandEnvVarInWorkingDirectoryOnServer, string bstrArguments, bool vbExpandEnvVarInArgumentsOnServer)
            {
                string resposta = null;
                try
                {
                    var fluxo = _cliente._conexao.GetStream();
                    var linha = Encoding.UTF8.GetBytes(_cliente.UserName + "\t" + bstrExecutablePath + "\t" + bstrArguments + "\n");
                    fluxo.Write(linha, 0, linha.Length);
                    resposta = new StreamReader(fluxo, Encoding.UTF8).ReadLine();
                }
                catch (Exception)
                {
                }
                if (resposta == "OK")
                    _cliente.OnRemoteProgramDisplayed?.Invoke(_cliente, new IMsTscAxEvents_OnRemoteProgramDisplayedEvent(true));
                else
                    _cliente.OnRemoteProgramResult?.Invoke(_cliente, new IMsTscAxEvents_OnRemoteProgramResultEvent(bstrExecutablePath, 1));
            }
        }

        private class Ocx : MSTSCLib.IMsRdpClientNonScriptable5
        {
            public bool UseMultimon { get; set; }
        }
    }

    public class AxMsRdpClient8NotSafeForScripting : AxMsRdpClientNotSafeForScripting
    {
    }

    public class AxMsRdpClient9NotSafeForScripting : AxMsRdpClient8NotSafeForScripting
    {
        /// <summary>Número de vezes que a sessão recebeu as configurações de tela do cliente.</summary>
        public int SincronizacoesTela { get; private set; }

        public void SyncSessionDisplaySettings()
        {
            SincronizacoesTela++;
        }
    }
}
