/*
 * Install reports success as a bool. Callers that omit silentMode pass false.
 */
namespace WKInstalaRadarAPIWeb.Core
{
    public interface IApiInstaller
    {
        bool Install(string user, string password, string pathCertificado, string senhaCertificado, bool silentMode = false);
        void Uninstall();
    }
}
