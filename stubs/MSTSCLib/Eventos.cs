// Stand-in for AxMSTSCLib's event argument classes of the Remote Desktop control (Windows only), with the
// fields the client reads.
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent
    {
        public int width;
        public int height;
        public IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent(int width, int height) { this.width = width; this.height = height; }
    }

    public class IMsTscAxEvents_OnRemoteProgramResultEvent
    {
        public string bstrRemoteProgram;
        public int lError;
        public IMsTscAxEvents_OnRemoteProgramResultEvent(string bstrRemoteProgram, int lError) { this.bstrRemoteProgram = bstrRemoteProgram; this.lError = lError; }
    }

    public class IMsTscAxEvents_OnRemoteProgramDisplayedEvent
    {
        public bool vbDisplayed;
        public IMsTscAxEvents_OnRemoteProgramDisplayedEvent(bool vbDisplayed) { this.vbDisplayed = vbDisplayed; }
    }

    public class IMsTscAxEvents_OnDisconnectedEvent
    {
        public int discReason;
        public IMsTscAxEvents_OnDisconnectedEvent(int discReason) { this.discReason = discReason; }
    }

    public class IMsTscAxEvents_OnFatalErrorEvent
    {
        public int errorCode;
        public IMsTscAxEvents_OnFatalErrorEvent(int errorCode) { this.errorCode = errorCode; }
    }

    public class IMsTscAxEvents_OnLogonErrorEvent
    {
        public int lError;
        public IMsTscAxEvents_OnLogonErrorEvent(int lError) { this.lError = lError; }
    }

    public class IMsTscAxEvents_OnAutoReconnecting2Event
    {
        public int disconnectReason;
        public IMsTscAxEvents_OnAutoReconnecting2Event(int disconnectReason) { this.disconnectReason = disconnectReason; }
    }
}
