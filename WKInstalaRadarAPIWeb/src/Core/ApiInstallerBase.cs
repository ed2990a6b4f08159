/*
 * Runs the install and uninstall steps shared by every API installer, driven by the values of the
 * APIManager it was given. Install works in one ServerManager session. It creates the default pool
 * and default site when they are missing. When no HTTPS binding exists, it imports a certificate
 * into the machine Root and Personal stores and adds the binding. It then creates the API pool and
 * application and commits everything at once. Failures are logged, shown unless silent, and
 * reported as false.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.Web.Administration;
using WKInstalaRadarAPIWeb.Utils;
using Binding = Microsoft.Web.Administration.Binding;
using Application = Microsoft.Web.Administration.Application;
using X509Store = MaquinaWindows.X509Store;

namespace WKInstalaRadarAPIWeb.Core
{
    public abstract class ApiInstallerBase : IApiInstaller
    {
        private readonly APIManager _apiManager;

        public ApiInstallerBase(APIManager apiManager)
        {
            _apiManager = apiManager;
        }

        /// <summary>
        /// Returns true only after the commit succeeds. If an exception comes first, no IIS change
        /// is saved, but certificates already added to the stores remain there.
        /// </summary>
        public virtual bool Install(string user, string password, string pathCertificado, string senhaCertificado, bool silentMode)
        {
            try
            {
                using (var iis = new ServerManager())
                {
                    // The manager's checks use a separate ServerManager, so they see only
                    // committed state and not items added in this session.
                    if (!_apiManager.IsDefaultWebSiteInstalled())
                    {
                        if (!_apiManager.DefaultPoolEstaInstalada())
                        {
                            Logger.Log("Criando Default AppPool no IIS");

                            ApplicationPool defaultPool = iis.ApplicationPools.Add(_apiManager.DefaultPool);
                            // The default pool runs .NET 4 in 32-bit mode under the given account
                            // with its profile loaded. The API pool below differs only in running
                            // 64-bit.
                            defaultPool.ManagedRuntimeVersion = "v4.0";
                            defaultPool.Enable32BitAppOnWin64 = true;
                            defaultPool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
                            defaultPool.ProcessModel.IdentityType = ProcessModelIdentityType.SpecificUser;
                            defaultPool.ProcessModel.UserName = user;
                            defaultPool.ProcessModel.Password = password;
                            defaultPool.ProcessModel.LoadUserProfile = true;
                        }

                        Logger.Log("Criando default website no IIS");
                        // The new site gets an HTTP binding on port 80 at the wwwroot folder, and
                        // its applications default to the default pool.
                        Site defaultWebSite = iis.Sites.Add(_apiManager.DefaultWebsite, @"%SystemDrive%\inetpub\wwwroot", 80);
                        defaultWebSite.ApplicationDefaults.ApplicationPoolName = _apiManager.DefaultPool;
                        defaultWebSite.VirtualDirectoryDefaults.UserName = user;
                        defaultWebSite.VirtualDirectoryDefaults.Password = password;
                    }

                    // Looked up in the same session, so a site just added above is found as well.
                    Site site = iis.Sites[_apiManager.DefaultWebsite];

                    // Certificate work happens only when no HTTPS binding exists for this IP and
                    // port and a certificate path was given. Otherwise the site keeps its current
                    // bindings.
                    if (!Helper.ProtocoloHTTPSHabilitadoIP(site, _apiManager.IP, _apiManager.Port) && !string.IsNullOrEmpty(pathCertificado))
                    {
                        // Adicionar certificado na "Trusted Root Certification Authorities"
                        var cer = new X509Certificate2(
                            pathCertificado,
                            senhaCertificado,
                            X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);

                        //Add the cert to the Root store
                        var storeRoot = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                        storeRoot.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
                        storeRoot.Add(cer);
                        storeRoot.Close();

                        //Add the cert to the "Personal" store.
                        var storePersonal = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                        try
                        {
                            storePersonal.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
                            storePersonal.Add(cer);

                            // Binding information is IP, port and an empty host name, so a null IP
                            // with port 443 gives "*:443:". The certificate hash ties the binding
                            // to the certificate in the Personal store.
                            site.Bindings.Add(
                                $"{(string.IsNullOrEmpty(_apiManager.IP) ? "*" : _apiManager.IP)}:{_apiManager.Port}:",
                                cer.GetCertHash(),
                                storePersonal.Name);
                        }
                        finally
                        {
                            storePersonal.Close();
                            cer.Reset();
                        }
                    }

                    // When the application already exists, its pool is neither checked nor
                    // created.
                    if (!_apiManager.IsApplicationInstalled())
                    {
                        if (!_apiManager.IsApiPoolInstalled())
                        {
                            Logger.Log("Criando AppPool no IIS");

                            ApplicationPool apiPool = iis.ApplicationPools.Add(_apiManager.Pool);
                            apiPool.ManagedRuntimeVersion = "v4.0";
                            apiPool.Enable32BitAppOnWin64 = false;
                            apiPool.ManagedPipelineMode = ManagedPipelineMode.Integrated;
                            apiPool.ProcessModel.IdentityType = ProcessModelIdentityType.SpecificUser;
                            apiPool.ProcessModel.UserName = user;
                            apiPool.ProcessModel.Password = password;
                            apiPool.ProcessModel.LoadUserProfile = true;
                        }

                        Logger.Log("Criando WebSite no IIS");
                        Application app = site.Applications.Add(_apiManager.VirtualPath, _apiManager.PhysicalPath);
                        app.ApplicationPoolName = _apiManager.Pool;
                    }

                    // Every change queued in this session is written by this one commit.
                    iis.CommitChanges();
                }

                return true;
            }
            catch (Exception e)
            {
                if (!silentMode)
                {
                    // A CryptographicException, as thrown when the certificate password is wrong,
                    // is shown as an invalid-password message. Other errors show their own text.
                    MessageBox.Show(
                            e is System.Security.Cryptography.CryptographicException
                                ? "Senha do certificado inválida."
                                : e.Message);
                }

                Logger.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns early if the default site or the application is missing. Otherwise it removes
        /// the application and its pool in one commit, leaving the default site, default pool,
        /// binding and certificates in place.
        /// </summary>
        public virtual void Uninstall()
        {
            if (!_apiManager.IsDefaultWebSiteInstalled())
                return;

            if (!_apiManager.IsApplicationInstalled())
                return;

            using (var iis = new ServerManager())
            {
                Site site = iis.Sites[_apiManager.DefaultWebsite];
                site.Applications.Remove(site.Applications[_apiManager.VirtualPath]);
                iis.ApplicationPools.Remove(iis.ApplicationPools[_apiManager.Pool]);
                iis.CommitChanges();
            }
        }
    }
}
