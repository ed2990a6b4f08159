/*
 * Prepares a Windows machine to host the web API under IIS, and validates the account and port
 * chosen for it. Installation runs through external tools launched by WKRadar.Run. DISM enables
 * the IIS features listed by GetIISFeatures, and installers bundled next to the executable add the
 * .NET hosting bundles and the C++ runtime. Registry reads decide whether each of these is already
 * present. Validation checks the user name, then the credentials by starting a process as that
 * user, then whether an IIS site already binds the port over HTTP. Results come back as booleans
 * or as a TipoErroValidacao code, which GetMensagemValidacao turns into user-facing text.
 */
using Microsoft.Win32;
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;
using System.Threading;
using Registry = MaquinaWindows.Registry;
using RegistryKey = MaquinaWindows.RegistryKey;
using ServiceController = MaquinaWindows.ServiceController;

namespace WKInstalaRadarAPIWeb.Utils
{
    /// <summary>
    /// Static members only and nothing is cached, so each result reflects the machine at the moment
    /// of the call.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// ERR_NENHUM is 0 and means every check passed; the failure codes take 1 to 5 in
        /// declaration order.
        /// </summary>
        public enum TipoErroValidacao
        {
            ERR_NENHUM = 0,
            ERR_INSTALACAO_WS,
            ERR_VALIDACAO_NOME_USUARIO,
            ERR_VALIDACAO_LOGIN,
            ERR_VALIDACAO_PORTA_EM_USO,
            ERR_PARAMETRO_INVALIDO
        }

        /// <summary>
        /// Selects which bundled installer file GetPathInstaladorTerceiro resolves, one fixed file
        /// name per value.
        /// </summary>
        private enum TipoInstaladorTerceiro
        {
            DotNetHosting5,
            DotNetHosting6,
            VCRedistx64
        }

        /// <summary>
        /// ERR_NENHUM has no message and falls into the default branch, so callers must pass only a
        /// failure code or get ArgumentOutOfRangeException.
        /// </summary>
        public static string GetMensagemValidacao(TipoErroValidacao tipoErro)
        {
            switch (tipoErro)
            {
                case TipoErroValidacao.ERR_INSTALACAO_WS: return "Erro durante a instalação da API no IIS.";
                // Built from WKRadar.NOME_USUARIO, so the text always names the same account that
                // EfetuaValidacoes compares against.
                case TipoErroValidacao.ERR_VALIDACAO_NOME_USUARIO: return $"O nome de usuário deve ser {WKRadar.NOME_USUARIO}.";
                case TipoErroValidacao.ERR_VALIDACAO_LOGIN: return "Usuário ou Senha inválida.";
                case TipoErroValidacao.ERR_VALIDACAO_PORTA_EM_USO: return "A porta selecionada já está em uso.";
                case TipoErroValidacao.ERR_PARAMETRO_INVALIDO: return "Parâmetro inválido.";
                default: throw new ArgumentOutOfRangeException(nameof(tipoErro), tipoErro, null);
            }
        }

        /// <summary>
        /// Checks run in order: user name, then credentials, then port, and the first failure is
        /// returned. The user name rule is skipped on ELDETEC environments, and the port check
        /// only runs when IIS is installed, because ServerManager needs it.
        /// </summary>
        public static TipoErroValidacao EfetuaValidacoes(string nomeUsuario, string senhaUsuario
            , int numPorta, bool exigirWKRadar)
        {
            Logger.Log("Validando usuário/senha...");

            //Alguns ambientes, não pertencem ao domínio. O framework .NET (provavelmente) valida esse username 
            // com a função ativa do Windows, a função ativa não valido por "." ou " " ou BUILTIN\. Só está validando
            // por {DOMAIN}\.

            if (!WKRadar.EhAmbienteWK())
            {
                // IndexOf returns -1 when there is no backslash, so the whole string is kept.
                // DOMAIN\wkradar becomes wkradar, while wkradar@domain is compared whole. A null
                // name throws here before any check runs.
                var username = nomeUsuario.Substring(nomeUsuario.IndexOf('\\') + 1);
                // The name rule applies only when exigirWKRadar is true, and the comparison
                // ignores case.
                if (exigirWKRadar && !String.Equals(username, WKRadar.NOME_USUARIO, StringComparison.OrdinalIgnoreCase))
                {
                    return TipoErroValidacao.ERR_VALIDACAO_NOME_USUARIO;
                }
            }

            // An empty password is rejected before any process is started, which also keeps a null
            // password away from GetUser, where copying it into a SecureString would throw.
            if (String.IsNullOrEmpty(senhaUsuario) || !WKRadar.ValidateUsernamePassword(nomeUsuario, senhaUsuario))
            {
                return TipoErroValidacao.ERR_VALIDACAO_LOGIN;
            }
            Logger.Log("Validando usuário/senha...OK");

            // Only bindings with protocol http are examined, so a port used solely by an https
            // binding passes this check.
            if (Helper.IsIISInstalled() && Helper.GetPortaEmUsoHTTP(numPorta))
            {
                Logger.Log("Porta escolhida já estava em uso pelo protocolo HTTP.");
                return TipoErroValidacao.ERR_VALIDACAO_PORTA_EM_USO;
            }

            return TipoErroValidacao.ERR_NENHUM;
        }

        /// <summary>
        /// Enables through DISM the required IIS features that DISM reports as disabled. Returns
        /// false only when the TrustedInstaller service cannot be brought up; DISM failures other
        /// than exit code 3010 propagate as WKRadar exceptions.
        /// </summary>
        public static bool AtivarIIS(RichTextBox txtMessage = null)
        {
            Logger.Log("Ativando IIS...", txtMessage);

            Logger.Log("Verificando componentes do IIS", txtMessage);
            // The service must be running before DISM is called; if it is not, it is started and
            // given ten seconds to reach Running.
            var installed = Helper.CheckServiceStatus("TrustedInstaller", ServiceControllerStatus.Running);
            if (!installed)
            {
                installed = Helper.StartService("TrustedInstaller", TimeSpan.FromSeconds(10));
                if (!installed)
                {
                    Logger.Log("Não foi possível ativar o serviço \"TrustedInstaller\" automaticamente. Ative o serviço e tente novamente.", txtMessage);
                    return false;
                }
            }

            // /English keeps the output labels in English whatever the system language, so the
            // literal prefixes parsed below match. Blank lines are dropped before the lines are
            // paired.
            var _allFeatures = WKRadar.Run("Dism...", "Dism", "/Online /English /NoRestart /Get-Features").Split(new [] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            var iisFeatures = GetIISFeatures();
            var dismFeatures = new List<string>();

            // Treats each odd-indexed line as a state line and the line before it as its feature
            // name. This assumes the non-empty output alternates name and state from index 0
            // onward. Feature Name : IIS-HttpErrors followed by State : Disabled yields
            // IIS-HttpErrors.
            for (var i = 1; i < _allFeatures.Length; i += 2)
            {
                if (_allFeatures[i].StartsWith("State : Disabled"))
                {
                    var featureName = _allFeatures[i - 1].Replace("Feature Name : ", "");
                    // Only disabled features that also appear in the required list are kept,
                    // matched without regard to case; enabled or unlisted features are ignored.
                    if (iisFeatures.Contains(featureName, StringComparer.InvariantCultureIgnoreCase))
                        dismFeatures.Add(featureName);
                }
            }

            // When nothing is disabled, no second DISM call is made and the method still returns
            // true.
            if (dismFeatures.Count > 0)
            {
                // All features go into a single DISM call, e.g. /FeatureName:IIS-HttpErrors
                // /FeatureName:IIS-StaticContent.
                string args = string.Join(" ", dismFeatures.Select(name => $"/FeatureName:{name}"));
                Logger.Log("Ativando componentes: " + string.Join(", ", dismFeatures), txtMessage);
                try
                {
                    // Run throws ProcessRunException on any non-zero exit or any stderr text; the
                    // filter below absorbs only exit code 3010.
                    WKRadar.Run("Dism...", "Dism", "/Online /English /NoRestart /Enable-Feature " + args);
                }
                catch (WKRadar.ProcessRunException pex) when (pex.ExitCode == 3010)
                {
                    // instalação OK mas precisa reiniciar o sistema.
                }
                Logger.Log("Componentes ativados", txtMessage);
            }

            System.Threading.Thread.Sleep(2000);
            Logger.Log("IIS Ativado", txtMessage);

            return true;
        }

        /// <summary>
        /// Reads the status once and compares it, without waiting for a pending transition to
        /// finish.
        /// </summary>
        public static bool CheckServiceStatus(string serviceName, ServiceControllerStatus desiredStatus)
        {
            using (var serviceController = new ServiceController(serviceName))
            {
                var currentStatus = serviceController.Status;
                return currentStatus == desiredStatus;
            }
        }

        /// <summary>
        /// Returns false when the start or the wait fails with a timeout, a Win32Exception or an
        /// InvalidOperationException; any other exception reaches the caller.
        /// </summary>
        public static bool StartService(string serviceName, TimeSpan timeout)
        {
            using (var serviceController = new ServiceController(serviceName))
            {
                try
                {
                    serviceController.Start();
                    serviceController.WaitForStatus(ServiceControllerStatus.Running, timeout);
                    return true;
                }
                catch (Exception ex) when (ex is System.ServiceProcess.TimeoutException || ex is System.ComponentModel.Win32Exception || ex is InvalidOperationException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs the installer in quiet repair mode, logs its output, then runs iisreset. Returns
        /// false when either run ends in a ProcessRunException or a ProcessTimeoutException; other
        /// exception types are not caught.
        /// </summary>
        private static bool InstalaDotNet(string filePath)
        {
            try
            {
                Logger.Log("Caminho do instalador: " + filePath);

                Logger.Log(WKRadar.Run("", filePath, "/install /quiet /repair"));

                // Reached only if the installer run did not throw, so IIS is reset only after a
                // successful install.
                WKRadar.Run("", "iisreset.exe", "");

                return true;
            }
            catch (WKRadar.ProcessRunException prex)
            {
                Logger.Log(string.Format("Exceção ProcessRunException. Mensagem: {0} Descrição: {1} Output: {2} Error: {3} ExitCode: {4}",
                    prex.Message, prex.Description, prex.MsgOutput, prex.MsgError, prex.ExitCode));
            }
            catch (WKRadar.ProcessTimeoutException pex)
            {
                Logger.Log("Exceção ProcessTimeoutException. Mensagem: " + pex.Message
                    + " Descrição: " + pex.Description);
            }

            return false;
        }

        public static bool InstalaDotNet5()
        {
            // The OK line is logged whatever InstalaDotNet returned, so the return value is the
            // only success signal.
            Logger.Log("Instalando .NET5...");
            var resultado = InstalaDotNet(GetPathInstaladorTerceiro(TipoInstaladorTerceiro.DotNetHosting5));
            Logger.Log("Instalando .NET5...OK");
            return resultado;
        }

        public static bool InstalaDotNet6()
        {
            // Same flow as InstalaDotNet5, using the 6.0 hosting bundle file.
            Logger.Log("Instalando .NET6...");
            var resultado = InstalaDotNet(GetPathInstaladorTerceiro(TipoInstaladorTerceiro.DotNetHosting6));
            Logger.Log("Instalando .NET6...OK");
            return resultado;
        }
        /// <summary>
        /// Skips all work when IsRedistInstalled is true. Otherwise installer failures propagate as
        /// WKRadar exceptions, since nothing here catches them.
        /// </summary>
        public static void InstallRedistCPlusPlus()
        {
            if (IsRedistInstalled())
            {
                return;
            }

            Logger.Log("Instalando C++ Redist...");

            string filePath = GetPathInstaladorTerceiro(TipoInstaladorTerceiro.VCRedistx64);
            WKRadar.Run("", filePath, "/install /quiet /norestart");

            Logger.Log("Instalando C++ Redist...OK");
        }

        /// <summary>
        /// Resolves the machine's own host name through DNS and returns every IPv4 address in
        /// resolver order. IPv6 entries are dropped, and the list can be empty.
        /// </summary>
        public static List<string> GetListaIPValido()
        {
            var ipHostInfo = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            return ipHostInfo.AddressList.Where(ip => ip.AddressFamily == AddressFamily.InterNetwork)
                .Select(ip => ip.ToString()).ToList();
        }

        /// <summary>
        /// Same lookup as GetListaIPValido, but returns only the first IPv4 address, or an empty
        /// string when there is none.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            var host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            var ip = host.AddressList.FirstOrDefault(obj => obj.AddressFamily == AddressFamily.InterNetwork);
            return ip?.ToString() ?? string.Empty;
        }

        public static bool ProtocoloHTTPSHabilitadoIP(Site webSite, string IPBind = "", int port = 0)
        {
            var query = webSite.Bindings.Where(binding => binding.Protocol == "https");
            if (!string.IsNullOrEmpty(IPBind))
            {
                query = query.Where(binding => binding.EndPoint.Address.ToString() == IPBind);
            }
            if (port != 0)
            {
                query = query.Where(binding => binding.EndPoint.Port == port);
            }

            return query.Any();
        }

        public static bool GetPortaEmUsoHTTP(int numPorta)
        {
            // Usar serverManager de forma simplificada (sem usar preferencialmente) pois atrapalha o IISExpress
            bool result;
            // The ServerManager is disposed as soon as the query ends; every configured site is
            // checked, whether started or not.
            using (var iis = new ServerManager())
            {
                result = iis.Sites.Any(x => x.Bindings.Any(y => y.Protocol == "http" && y.EndPoint.Port == numPorta));
            }

            return result;
        }

        /// <summary>
        /// Returns the DISM feature names that AtivarIIS enables when they are disabled. The list
        /// is built from a common base, then a set chosen by OS version, then management tools.
        /// </summary>
        public static List<string> GetIISFeatures()
        {
            // WMI possui vários erros, porém documentados pela Microsoft, dentre eles: não funciona na versão HOME, 
            // default do Windows destes Clientes, está com problemas no Windows 10 (1703) e precisa ser habilitado no Win7
            // por outro lado, a lib dism.exe pode ser usada nas versões HOME, é documentado pela Microsoft e tem 
            // um módulo para Powershell específico para isso.
            //
            // Este teste foi feito para validar se o cliente pode executar new sites no IIS SYNCRONOUS
            // e tem capacidade de executar SERVER SIDE SCRIPT (ASP.NET necessita disso). Qualquer falha nesta consulta
            // ao Dism indicará que este cliente não atende este mínimo necessário.

            // Home/Pro Mínimo:
            //      Default Document
            //      Directory Browsing
            //      HTTP Errors
            //      HTTP Redirection
            //      Static Content
            //      Request Filtering
            //      ISAPI Extensions
            //      ISAPI Filters
            //      .NET Extensibility
            var requiredFeatures = new List<string>()
            {
                "IIS-WebServerRole"
                , "IIS-WebServer"
                , "IIS-CommonHttpFeatures"
                , "IIS-StaticContent"
                , "IIS-DefaultDocument"
                , "IIS-DirectoryBrowsing"
                , "IIS-HttpErrors"
                , "IIS-HttpRedirect"
                , "IIS-Security"
                , "IIS-BasicAuthentication"
                , "IIS-WindowsAuthentication"
                , "IIS-RequestFiltering"
                , "IIS-Performance"
                , "IIS-HttpCompressionStatic"
                , "IIS-HttpCompressionDynamic"
                , "IIS-HealthAndDiagnostics"
                , "IIS-HttpLogging"
                , "IIS-LoggingLibraries"
                , "IIS-RequestMonitor"
                , "IIS-HttpTracing"
                , "IIS-CustomLogging"
                , "IIS-ApplicationDevelopment"
                , "IIS-ISAPIExtensions"
                , "IIS-ISAPIFilter"
            };

            // Version 6.1 gets the older ASP.NET, .NET 3.5 and WCF feature names; every other
            // version, older or newer, gets the 4.5 names.
            if (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1)
            {
                requiredFeatures.AddRange(new List<string>()
                {
                    "IIS-NetFxExtensibility"
                    , "IIS-ASPNET"
                    , "NetFx3"
                    , "WAS-WindowsActivationService"
                    , "WAS-ProcessModel"
                    , "WAS-NetFxEnvironment"
                    , "WAS-ConfigurationAPI"
                    , "WCF-HTTP-Activation"
                });
            }
            else
            {
                requiredFeatures.AddRange(new List<string>()
                {
                    "NetFx4Extended-ASPNET45"
                    , "IIS-NetFxExtensibility45"
                    , "IIS-ASPNET45"
                    , "WAS-WindowsActivationService"
                    , "WAS-ProcessModel"
                    , "WAS-ConfigurationAPI"
                    ,"WCF-HTTP-Activation45"
                });
            }

            // Full, sem Hostable Web Core e outros que são desnecessários para o WinSrvNT.
            requiredFeatures.AddRange(new List<string>()
            {
                "IIS-WebServerManagementTools"
                , "IIS-ManagementConsole"
                , "IIS-ManagementScriptingTools"
                , "IIS-ManagementService"
            });

            // A new list is built on each call, so callers may change it freely.
            return requiredFeatures;
        }

        /// <summary>
        /// Opens HKLM through the 32-bit registry view and returns default(T) when the subkey or
        /// the value is missing. The stored object is cast directly, so T must match the stored
        /// type; a string value read as int throws InvalidCastException.
        /// </summary>
        public static T ReadRegistryKey<T>(string key, string value)
        {
            using (var localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                using (var subKey = localKey.OpenSubKey(key))
                {
                    if (subKey == null)
                        return default(T);
                    var readValue = subKey.GetValue(value);
                    if (readValue == null)
                        return default(T);
                    return (T) readValue;
                }
            }
        }

        /// <summary>
        /// True only when the updates key lists both a hosting bundle and an ASP.NET Core shared
        /// framework for the given major.minor, each with a package version at or above its
        /// minimum.
        /// </summary>
        private static bool IsHostingBundleInstalledAndUpdated(Version minNetVersion, Version minAspNetVersion)
        {
            var regKeyUpdates = Registry.LocalMachine.OpenSubKey(
                "Software\\WOW6432Node\\Microsoft\\Updates\\.NET\\");
            if (regKeyUpdates == null)
            {
                return false;
            }

            // Subkeys are picked by substring. For a 6.0.16 minimum, the name must contain 6.0 and
            // Windows Server Hosting; the ASP.NET list needs 6.0, Microsoft ASP.NET Core and
            // Shared Framework.
            string[] subKeys =
                regKeyUpdates.GetSubKeyNames().Where(
                    x =>
                        x.Contains(string.Format("{0}.{1}", minNetVersion.Major, minNetVersion.Minor))
                        && x.Contains("Windows Server Hosting")).ToArray();

            string[] subKeysAspNet =
                regKeyUpdates.GetSubKeyNames().Where(
                    x =>
                        x.Contains(string.Format("{0}.{1}", minAspNetVersion.Major, minAspNetVersion.Minor))
                        && x.Contains("Microsoft ASP.NET Core") && x.Contains("Shared Framework")).ToArray();
            regKeyUpdates.Dispose();

            // If either list is empty, the result is false without reading any versions.
            if (subKeysAspNet.Length == 0 || subKeys.Length == 0)
            {
                return false;
            }

            var versions = new List<Version>();
            foreach (var sk in subKeys)
            {
                Version version;
                // PackageVersion is read back through ReadRegistryKey; a missing or unparsable
                // value is skipped rather than treated as a failure.
                if (Version.TryParse(ReadRegistryKey<string>("Software\\WOW6432Node\\Microsoft\\Updates\\.NET\\" + sk, "PackageVersion"), out version))
                {
                    versions.Add(version);
                }
            }

            var versionsAspNet = new List<Version>();
            foreach (var sk in subKeysAspNet)
            {
                Version version;
                if (Version.TryParse(ReadRegistryKey<string>("Software\\WOW6432Node\\Microsoft\\Updates\\.NET\\" + sk, "PackageVersion"), out version))
                {
                    versionsAspNet.Add(version);
                }
            }
            // One parsed version per list at or above its minimum is enough. PackageVersion 6.0.21
            // passes a 6.0.16 minimum, while 6.0.9 fails it.
            return versions.Any(x => x >= minNetVersion) && versionsAspNet.Any(x => x >= minAspNetVersion);
        }

        public static bool IsHostingBundleNet5InstalledAndUpdated()
        {
            // The minimums equal the version in the bundled installer file name used by
            // GetPathInstaladorTerceiro.
            return IsHostingBundleInstalledAndUpdated(new Version(5, 0, 17), new Version(5, 0, 17));
        }

        public static bool IsHostingBundleNet6InstalledAndUpdated()
        {
            return IsHostingBundleInstalledAndUpdated(new Version(6, 0, 16), new Version(6, 0, 16));
        }

        private static bool IsRedistInstalled()
        {
            using (var x86 = Registry.LocalMachine.OpenSubKey(@"Software\WOW6432Node\Microsoft\VisualStudio\14.0\VC\Runtimes\x64"))
            {
                // A missing key yields false. A present key without a Bld DWORD throws while
                // unboxing to int instead of returning false.
                return x86 != null && ((int)x86.GetValue("Bld")) >= 29913;
            }
        }

        public static bool IsIISInstalled()
        {
            using (var regKeySoftware = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\InetStp"))
            {
                // IIS counts as installed when the InetStp key exists and holds a MajorVersion
                // value of any type; a missing key gives false through the null-conditional.
                return regKeySoftware?.GetValue("MajorVersion") != null;
            }
        }

        public static bool IISExecutando()
        {
            ServiceController[] scServices;
            scServices = ServiceController.GetServices();

            // Checks only that a service named w3svc is registered, ignoring case; whether it is
            // running or stopped is not examined.
            return scServices.Any(s => s.ServiceName.Equals("w3svc", StringComparison.InvariantCultureIgnoreCase));
        }

        private static string GetPathInstaladorTerceiro(TipoInstaladorTerceiro tipoInstaladorTerceiro)
        {
            // Installers are expected next to the executing assembly, and the path is built
            // without checking that the file exists.
            var directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string instaladorNome;
            switch (tipoInstaladorTerceiro)
            {
                case TipoInstaladorTerceiro.DotNetHosting5:
                    instaladorNome = Path.Combine(directory, "dotnet-hosting-5.0.17-win.exe");
                    break;
                case TipoInstaladorTerceiro.DotNetHosting6:
                    instaladorNome = Path.Combine(directory, "dotnet-hosting-6.0.16-win.exe");
                    break;
                case TipoInstaladorTerceiro.VCRedistx64:
                    instaladorNome = Path.Combine(directory, "VC_redist.x64.exe");
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tipoInstaladorTerceiro));
            }

            return instaladorNome;
        }
    }
}
