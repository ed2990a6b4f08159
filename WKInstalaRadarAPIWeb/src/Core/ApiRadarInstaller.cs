/*
 * Uses the base installer's steps unchanged and adds no behavior.
 */
namespace WKInstalaRadarAPIWeb.Core
{
    public class ApiRadarInstaller : ApiInstallerBase
    {
        public ApiRadarInstaller(APIManager apiManager) : base(apiManager)
        {
        }
    }
}
