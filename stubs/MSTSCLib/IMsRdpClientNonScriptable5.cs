// Stand-in for MSTSCLib's IMsRdpClientNonScriptable5 (the Remote Desktop ActiveX, Windows only): the settings of
// the control that the client reads through GetOcx().
namespace MSTSCLib
{
    public interface IMsRdpClientNonScriptable5
    {
        bool UseMultimon { get; set; }
    }
}
