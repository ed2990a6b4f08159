// Stand-in for AxMSTSCLib's Remote Desktop controls (the ActiveX wrappers, Windows only): a WinForms control per
// client version that keeps the connection state (Connected: 1 connected, 0 not) and the non-scriptable settings
// (GetOcx). The connection itself is issue 107's (module launch).
using System.Windows.Forms;

namespace AxMSTSCLib
{
    public class AxMsRdpClientNotSafeForScripting : Control
    {
        private readonly Ocx _ocx = new Ocx();

        public short Connected { get; protected set; }

        public void Disconnect()
        {
            Connected = 0;
        }

        public object GetOcx() => _ocx;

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
