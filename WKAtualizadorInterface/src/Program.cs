/*
 * Updates WKRadar7 from a zip package whose URL is the first command-line argument. It downloads
 * the package into a temp folder while showing a progress form, stops any running WKRadar7
 * processes, and extracts the package. Each extracted file is then moved over the matching file
 * under the current directory. On every way out, including unhandled exceptions, it clears the
 * temp folder and starts WKRadar7.exe again, passing an --error argument when something failed.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using WKAtualizadorInterface.Forms;
using System.Diagnostics;

namespace WKAtualizadorInterface
{
    internal class Program
    {
        private static readonly string PROCESSO_WKRADAR = "WKRadar7";
        private static readonly string EXECUTAVEL_WKRADAR = "WKRadar7.exe";
        /// <summary>
        /// Deleted both at the start and at the end of a run, so files left by an earlier run never
        /// mix with the new package.
        /// </summary>
        private static readonly string _caminhoTemp = Path.Combine(Path.GetTempPath(), "RadarUpdater");

        [STAThread]
        private static void Main(string[] args)
        {
            // With no arguments it returns without deleting anything or restarting WKRadar7.
            if (!args.Any())
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            var parametros = string.Empty;

            try
            {
                DeletaDiretorio(_caminhoTemp);

                var urlRemota = args[0];
                // The text after the last '/' becomes the local file name, so a URL ending in
                // /pacote.zip is saved as RadarUpdater\pacote.zip.
                var nomeArquivo = urlRemota.Split('/').LastOrDefault();
                var diretorioDownload = Path.Combine(_caminhoTemp, nomeArquivo);

                Directory.CreateDirectory(_caminhoTemp);

                var downloader = new WebFileDownloader(urlRemota, diretorioDownload, "Realizando download da atualização");
                // Blocks until the form closes, which the form does by itself once the download
                // completes or fails.
                Application.Run(downloader);

                // Runs before the download error is checked, so WKRadar7 is stopped even when the
                // download failed; the restart at the end starts it again.
                MataProcessoWKRadar();

                if (downloader.Exception != null)
                {
                    throw downloader.Exception;
                }

                DescompactaESubstituiArquivo(diretorioDownload);
            }
            catch (WebException)
            {
                parametros = "--error=\"Erro ao baixar pacote de atualização. Verifique sua conexão com a internet e tente novamente.\"";
            }
            catch (Exception ex)
            {
                parametros = $"--error=\"{ex.Message} Tente novamente a atualização.\"";
            }

            // Reached on success and on both handled failures; parametros stays empty only on
            // success.
            DeletaDiretorio(_caminhoTemp);
            IniciaProcessoWKRadar(parametros);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var parametros = string.Empty;
            var exception = e.ExceptionObject as Exception;
            parametros = $"--error=\"{exception.Message} Tente novamente a atualização.\"";

             DeletaDiretorio(_caminhoTemp);
             IniciaProcessoWKRadar(parametros);
        }

        private static void MataProcessoWKRadar()
        {
            System.Threading.Thread.Sleep(2000);

            // Matches any process whose name contains WKRadar7, ignoring case, not only an exact
            // name.
            var processosWkRadar = Process.GetProcesses().Where(x => x.ProcessName.IndexOf(PROCESSO_WKRADAR, StringComparison.OrdinalIgnoreCase) >= 0);
            foreach (var processo in processosWkRadar)
            {
                processo.Kill();
                processo.WaitForExit();
            }
        }

        private static void IniciaProcessoWKRadar(string parametro = "")
        {
            System.Diagnostics.Process.Start(EXECUTAVEL_WKRADAR, parametro);
        }

        private static bool DeveIgnorarArquivo(string nomeArquivo)
        {
            // FriendlyName is the running updater's own name, so the package never overwrites it;
            // the comparison is exact and case-sensitive, so it matches only a top-level file.
            var arquivosIgnorados = new[] { AppDomain.CurrentDomain.FriendlyName };
            return arquivosIgnorados.Any(x => x == nomeArquivo);
        }

        private static void DescompactaESubstituiArquivo(string caminhoDownloadLocal)
        {
            var diretorioDownloadLocal = Directory.GetParent(caminhoDownloadLocal);
            ZipFile.ExtractToDirectory(caminhoDownloadLocal, diretorioDownloadLocal.FullName);

            // Deleta arquivo baixado após extração
            File.Delete(caminhoDownloadLocal);

            // Listed after the zip is deleted, so only extracted files are moved.
            var arquivosBaixados = diretorioDownloadLocal.GetFiles("*", SearchOption.AllDirectories);
            foreach (var arquivo in arquivosBaixados)
            {
                // Yields the path relative to the temp folder, e.g. RadarUpdater\bin\a.dll gives
                // bin\a.dll.
                var caminhoArquivo = arquivo.FullName.Replace(diretorioDownloadLocal.FullName + Path.DirectorySeparatorChar, string.Empty);

                if (DeveIgnorarArquivo(caminhoArquivo))
                {
                    continue;
                }

                // The target is resolved against the current directory, not the executable's
                // folder.
                var arquivoDestino = new FileInfo(Path.Combine(Environment.CurrentDirectory, caminhoArquivo));
                arquivoDestino.Directory.Create();

                // MoveTo throws when the target exists, so any old file is deleted first.
                if (arquivoDestino.Exists)
                {
                    arquivoDestino.Delete();
                }

                arquivo.MoveTo(arquivoDestino.FullName);
            }
        }

        private static void DeletaDiretorio(string nomeDiretorio)
        {
            if (Directory.Exists(nomeDiretorio))
            {
                Directory.Delete(nomeDiretorio, true);
            }
        }
    }
}
