/*
 * Holds the settings of one API hosted under the IIS default web site: pool name, URL path,
 * virtual path, port, IP and physical folder, plus the installer that acts on them. Three static
 * factories build the known setups and then pass the finished manager to a matching installer,
 * which reads these values back when it runs. Each query opens its own ServerManager and checks
 * the committed IIS configuration by name. IsApiInstalled chains those checks, and it gates both
 * address lookup and site start and stop.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Web.Administration;
using WKInstalaRadarAPIWeb.Models;
using WKInstalaRadarAPIWeb.Utils;

namespace WKInstalaRadarAPIWeb.Core
{
    public class APIManager
    {
        /// <summary>
        /// Assigned only by the factories. The installer keeps a reference to this manager, so a
        /// Port, IP or PhysicalPath set afterwards is still seen at install time.
        /// </summary>
        public IApiInstaller Installer { get; private set; }
        public string DefaultWebsite => "Default Web Site";
        public string DefaultPool => "DefaultAppPool";
        public string Pool { get; private set; }
        public string APIPath { get; private set; }
        public string VirtualPath { get; private set; }
        /// <summary>
        /// The installer uses this both to test for an existing HTTPS binding and to build a new
        /// one.
        /// </summary>
        public int Port { get; set; } = 443;
        public string PhysicalPath { get; set; }
        /// <summary>
        /// A null or empty value makes the installer bind on all addresses ("*").
        /// </summary>
        public string IP { get; set; }

        public static APIManager GetAPIManagerProxyNI()
        {
            var apiManager = new APIManager
            {
                Pool = "RadarProxy",
                APIPath = "RadarProxy/v1",
                VirtualPath = "/RadarProxy"
            };

            // Created after the initializer so the installer receives a manager whose names are
            // already set.
            apiManager.Installer = new ProxyInstaller(apiManager);

            return apiManager;
        }

        public static APIManager GetAPIManagerAPI_NI()
        {
            var apiManager = new APIManager
            {
                Pool = "RadarAPI",
                APIPath = "RadarAPI/v1",
                VirtualPath = "/RadarAPI",
                PhysicalPath = Path.Combine(WKRadar.GetEmpresarialDirectory(true), @"RadarAPI")
            };

            apiManager.Installer = new ApiNiInstaller(apiManager);

            return apiManager;
        }

        public static APIManager GetAPIManagerAPIRadar()
        {
            var apiManager = new APIManager
            {
                Pool = "ELDETEC.API",
                APIPath = "ELDETEC.API/v1",
                VirtualPath = "/ELDETEC.API",
                PhysicalPath = Path.Combine(WKRadar.GetEmpresarialDirectory(true), @"API"),
            };

            apiManager.Installer = new ApiRadarInstaller(apiManager);

            return apiManager;
        }

        /// <summary>
        /// Checks run in order from IIS running to site, pool and application, and return false at
        /// the first missing piece.
        /// </summary>
        public bool IsApiInstalled()
        {
            if (!Helper.IISExecutando())
            {
                return false;
            }

            if (!IsDefaultWebSiteInstalled())
            {
                return false;
            }

            if (!IsApiPoolInstalled())
            {
                return false;
            }

            if (!IsApplicationInstalled())
            {
                return false;
            }

            return true;
        }

        public bool IsApiPoolInstalled()
        {
            using (var iis = new ServerManager())
            {
                return iis.ApplicationPools.Any(x => x.Name == Pool);
            }
        }

        public bool DefaultPoolEstaInstalada()
        {
            using (var iis = new ServerManager())
            {
                return iis.ApplicationPools.Any(x => x.Name == DefaultPool);
            }
        }

        public bool IsApplicationInstalled()
        {
            using (var iis = new ServerManager())
            {
                Site site = iis.Sites.FirstOrDefault(x => x.Name == DefaultWebsite);
                if (site == null)
                {
                    return false;
                }

                // Exact match on the virtual path, for example "/RadarAPI" for the API_NI setup.
                return site.Applications.Any(x => x.Path == VirtualPath);
            }
        }

        public bool IsDefaultWebSiteInstalled()
        {
            using (var iis = new ServerManager())
            {
                return iis.Sites.Any(x => x.Name == DefaultWebsite);
            }
        }

        public string GetApiAddress()
        {
            if (!IsApiInstalled())
                return string.Empty;

            return $"https://{Helper.GetLocalIPAddress()}/{APIPath}";
        }

        public void StopDefaultWebsite()
        {
            // Does nothing unless the whole API is installed, so a site with only part of the
            // setup is left untouched.
            if (!IsApiInstalled()) return;
            using (var iis = new ServerManager())
            {
                Site site = iis.Sites[DefaultWebsite];

                if (site != null && site.State == ObjectState.Started)
                {
                    site.Stop();
                }
            }

            // The two-second wait runs whenever the API is installed, even if the site was already
            // stopped.
            Thread.Sleep(2000);
        }

        public void StartDefaultWebsite()
        {
            if (!IsApiInstalled()) return;
            using (var iis = new ServerManager())
            {
                Site site = iis.Sites[DefaultWebsite];

                // Only a Stopped site is started. A site in a transitional state is left as it is.
                if (site != null && site.State == ObjectState.Stopped)
                {
                    site.Start();
                }
            }

            Thread.Sleep(2000);
        }
    }
}
