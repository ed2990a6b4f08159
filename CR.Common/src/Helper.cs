/*
 * Static helpers shared by the client: fixed help and download addresses, text and size
 * conversions, a recursive folder copy, folder checks, a file download, and the builders for WCF
 * basicHttp bindings. The binding helpers are used in sequence: GetBasicHttpSecurityMode turns a
 * URL into Transport or None, and GetBasicHttpBinding turns that mode into a binding. The binding
 * is taken from the program's configuration when one matches by name, and otherwise built in code.
 * CaminhoPadraoCR builds the default folder from Configuration.PastaRaizCR, and other classes
 * build their own folders under it.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;

namespace CR.Common
{
    public static class Helper
    {
        /// <summary>
        /// URL para busca de licença de uso WK.BR
        /// </summary>
        public const string URL_NovoUsuarioCR = @"https://erplite.vendor.example/aquisicao/";

        /// <summary>
        /// URL para recuperação de senha WK.BR
        /// </summary>
        public const string URL_RecuperarSenha = @"https://portal.vendor.example/esqueci-senha/";

        /// <summary>
        /// URL para página x da WK.BR
        /// </summary>
        public const string URL_SiteWK = @"https://go.vendor.example/r6zl1g";

        /// <summary>
        /// Site informativo pré-requisito da remediação de Escopo do Atendente para Windows Server 2008 R2
        /// </summary>
        public const string URL_KB2574819_x64 = @"https://www.microsoft.com/pt-br/download/details.aspx?id=35388";
        public const string URL_KB2574819_x86 = @"https://www.microsoft.com/pt-br/download/details.aspx?id=35391";
        public const string URL_KB2830477_X64 = @"https://www.microsoft.com/en-us/download/details.aspx?id=40986";
        public const string URL_KB2830477_X86 = @"https://www.microsoft.com/en-us/download/details.aspx?id=41036";
        public const string URL_Youtube_BaseURL = @"https://youtu.be/";
        public const string URL_Youtube_BaseImgURL = @"https://img.youtube.com/vi/";

        /// <summary>
        /// Upper bound, in characters, applied by GetUsuarioSenha.
        /// </summary>
        private const int LIMITE_USUARIO_SENHA = 20;

        public static string GetUsuarioSenha(string cadeiaCaracter)
        {
            // Null and empty input both give an empty string, so callers never receive null.
            if (string.IsNullOrEmpty(cadeiaCaracter))
            {
                return string.Empty;
            }
            // Caps the length at LIMITE_USUARIO_SENHA: a 25-character value keeps its first 20
            // characters, and an 8-character value is returned whole.
            int frameMenor = Math.Min(cadeiaCaracter.Length, LIMITE_USUARIO_SENHA);
            return $"{cadeiaCaracter}".Substring(0, frameMenor);
        }

        public static string ToString(Version version)
        {
            // Reads the version the way automatic build numbering writes it: Build counts days
            // since this base date, and Revision counts seconds since midnight divided by two.
            DateTime versionDateGenerator = new DateTime(2000, 1, 1);
            versionDateGenerator = versionDateGenerator.AddDays(version.Build);
            // Revision is doubled back into seconds; Build 1 with Revision 100 gives one day and
            // 200 seconds after the base date.
            DateTime buildDate = versionDateGenerator.AddSeconds(version.Revision * 2);
            return string.Format("{0} ({1})", version, buildDate);
        }

        public static bool IsUNC(string path)
        {
            // Only a string that parses as an absolute URI can count, so a relative path gives
            // false rather than throwing; a path such as \\server\share gives true.
            return Uri.TryCreate(path, UriKind.Absolute, out var uri) && uri.IsUnc;
        }

        /// <summary>
        /// Converte Bytes para GigaBytes
        /// </summary>
        public static long BytesToGBytes(long bytes)
        {
            // Zero and negative sizes both give 0.
            if (bytes > 0)
            {
                // Whole gigabytes by integer division by 1024 three times: 1073741823 bytes
                // becomes 1073741824 after the +1 and gives 1, while 1073741822 gives 0.
                return ((bytes + 1) / 1024 / 1024 / 1024);
            }
            return 0;
        }

        /// <summary>
        /// Copies a folder tree recursively, creating target folders as needed and overwriting
        /// files that already exist.
        /// </summary>
        public static void CopyDirectory(string sourceDirectory, string destinyDirectory)
        {
            if (!Directory.Exists(destinyDirectory))
            {
                Directory.CreateDirectory(destinyDirectory);
            }

            // Files and subfolders are listed up front, before any copying starts.
            var sourceDirectoryFiles = Directory.GetFiles(sourceDirectory);
            var sourceDirectoryDirectories = Directory.GetDirectories(sourceDirectory);

            foreach (var sourceFilePath in sourceDirectoryFiles)
            {
                var destinyFilePath = Path.Combine(destinyDirectory, Path.GetFileName(sourceFilePath));
                File.Copy(sourceFilePath, destinyFilePath, true);
            }

            // Each subfolder recurses with matching source and target paths rebuilt from the
            // folder's own name.
            foreach (var directory in sourceDirectoryDirectories)
            {
                CopyDirectory(Path.Combine(sourceDirectory, Path.GetFileName(directory)),
                    Path.Combine(destinyDirectory, Path.GetFileName(directory)));
            }
        }

        public static System.ServiceModel.BasicHttpSecurityMode GetBasicHttpSecurityMode(string url)
        {
            // Matching is a case-sensitive substring test anywhere in the URL, so only a URL
            // containing lowercase "https" gets Transport security.
            if (string.IsNullOrWhiteSpace(url) || !url.Contains("https"))
            {
                return System.ServiceModel.BasicHttpSecurityMode.None;
            }
            return System.ServiceModel.BasicHttpSecurityMode.Transport;
        }

        public static BasicHttpBinding GetBasicHttpBinding(BasicHttpSecurityMode securityMode)
        {
            // Ten minutes, used for the open, close, send and receive timeouts on both paths
            // below.
            TimeSpan timeout = new TimeSpan(0, 10, 0);
            // The binding name depends on the mode, and the same name is used to look up a
            // configured binding.
            var bindingName = securityMode == BasicHttpSecurityMode.Transport ? "basicHttpBindingSecure" : "basicHttpBinding";

            // The configured binding is read only when the method calling this one is not in an
            // assembly whose location contains "API.Proxy" or "CR.Common". Calls from those
            // assemblies always get the binding built in code below.
            if (!Assembly.GetCallingAssembly().CodeBase.Contains("API.Proxy") &&
                !Assembly.GetCallingAssembly().CodeBase.Contains("CR.Common"))
            {
                // Null when the configuration has no basicHttp binding with this name, in which
                // case control falls through to the binding built in code.
                var basicHttpBindingConfiguration = Configuration.GetHttpBinding(bindingName);
                if (basicHttpBindingConfiguration != null)
                {
                    // A configured binding keeps its own security and transfer mode, but its
                    // timeouts and size limits are overwritten here.
                    basicHttpBindingConfiguration.OpenTimeout = timeout;
                    basicHttpBindingConfiguration.CloseTimeout = timeout;
                    basicHttpBindingConfiguration.SendTimeout = timeout;
                    basicHttpBindingConfiguration.ReceiveTimeout = timeout;
                    basicHttpBindingConfiguration.MaxBufferSize = int.MaxValue;
                    basicHttpBindingConfiguration.MaxBufferPoolSize = int.MaxValue;
                    basicHttpBindingConfiguration.MaxReceivedMessageSize = int.MaxValue;
                    basicHttpBindingConfiguration.ReaderQuotas.MaxArrayLength = int.MaxValue;
                    basicHttpBindingConfiguration.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                    basicHttpBindingConfiguration.ReaderQuotas.MaxDepth = int.MaxValue;
                    basicHttpBindingConfiguration.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                    basicHttpBindingConfiguration.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                    return basicHttpBindingConfiguration;
                }
            }

            // Built in code: streamed responses, ten-minute timeouts and every size and reader
            // quota raised to int.MaxValue.
            return new BasicHttpBinding(securityMode)
            {
                Name = bindingName,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                TransferMode = TransferMode.StreamedResponse,
                OpenTimeout = timeout,
                CloseTimeout = timeout,
                SendTimeout = timeout,
                ReceiveTimeout = timeout,
                ReaderQuotas = new XmlDictionaryReaderQuotas
                {
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxDepth = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue,
                    MaxStringContentLength = int.MaxValue
                }
            };
        }

        /// <summary>
        /// Unlike GetBasicHttpBinding it never reads configuration, streams in both directions,
        /// uses five-minute timeouts and keeps the name "basicHttpBinding" whatever the mode.
        /// </summary>
        public static BasicHttpBinding GetBasicHttpBindingTest(BasicHttpSecurityMode securityMode)
        {
            return new BasicHttpBinding(securityMode)
            {
                Name = "basicHttpBinding",
                SendTimeout = TimeSpan.FromMinutes(5),
                CloseTimeout = TimeSpan.FromMinutes(5),
                OpenTimeout = TimeSpan.FromMinutes(5),
                ReceiveTimeout = TimeSpan.FromMinutes(5),
                MaxReceivedMessageSize = 2147483647,
                MaxBufferSize = 2147483647,
                MaxBufferPoolSize = 2147483647,
                TransferMode = TransferMode.Streamed,
                ReaderQuotas =
                {
                    MaxDepth = int.MaxValue,
                    MaxStringContentLength = int.MaxValue,
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue
                }
            };
        }

        public static string FormatUriScheme(string uri, string scheme)
        {
            if (uri.Contains("http"))
            {
                return uri;
            }
            return string.Format("{0}://{1}", scheme, uri);
        }

        public static bool ExecutandoAtravesPastaNI()
        {
            // The literal ends with a separator, because the comparison below is an exact,
            // case-sensitive string match against the base directory.
            var programDataNiPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Programs\\WKRadar7\\CR\\CRClient\\");
            var baseDirectory = AppContext.BaseDirectory;
            return (baseDirectory == programDataNiPath);
        }

        /// <summary>
        /// The default folder is CR.WK, placed under the configured or derived root folder.
        /// </summary>
        public static string CaminhoPadraoCR => Path.Combine(Configuration.PastaRaizCR, "CR.WK");

        public static Task BaixaArquivo(Uri uri, string diretorioDestino, DownloadProgressChangedEventHandler downloadProgressChanged, System.ComponentModel.AsyncCompletedEventHandler downloadFileCompleted)
        {
            // The local file name is the last segment of the URI's path, placed in the target
            // folder.
            var nomeArquivoDownload = Path.Combine(diretorioDestino, Path.GetFileName(uri.AbsolutePath));

            using (WebClient webClient = new WebClient())
            {
                // Both handlers are attached before the download begins, so progress and
                // completion events are raised for this download.
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(downloadProgressChanged);
                webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(downloadFileCompleted);
                return webClient.DownloadFileTaskAsync(uri, nomeArquivoDownload);
            }
        }
    }
}
