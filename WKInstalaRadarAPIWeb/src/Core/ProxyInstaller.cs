/*
 * Relies entirely on the base installer's steps and adds nothing of its own.
 */
namespace WKInstalaRadarAPIWeb.Core
{
    public class ProxyInstaller : ApiInstallerBase
    {
        public ProxyInstaller(APIManager apiManager) : base(apiManager)
        {
        }
    }
}
