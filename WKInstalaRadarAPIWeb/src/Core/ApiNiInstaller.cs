/*
 * Wraps the shared steps with a WKRadar flag, set to 1 after a successful install and to 0 after
 * uninstall.
 */
using WKInstalaRadarAPIWeb.Utils;

namespace WKInstalaRadarAPIWeb.Core
{
    public class ApiNiInstaller : ApiInstallerBase
    {
        public ApiNiInstaller(APIManager apiManager) : base(apiManager)
        {
        }

        public override bool Install(string user, string password, string pathCertificado, string senhaCertificado, bool silentMode)
        {
            bool installed = base.Install(user, password, pathCertificado, senhaCertificado, silentMode);
            if (installed)
            {
                WKRadar.SetUtilizandoNovaHome(1);
            }

            return installed;
        }

        public override void Uninstall()
        {
            base.Uninstall();
            // Runs even when the base uninstall returned early because nothing was installed.
            WKRadar.SetUtilizandoNovaHome(0);
        }
    }
}
