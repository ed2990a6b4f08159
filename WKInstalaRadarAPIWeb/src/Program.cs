/*
 * Runs the installer either as a Windows Forms window or from the command line. With no arguments
 * it opens the form, and with a first argument containing "?" it prints the usage text. Otherwise
 * it parses the arguments and picks one APIManager from the type. It then runs that manager's
 * start, stop, uninstall or install step. Exit codes are 0 for success, 1 for a failed install
 * step and 5 for an unrecognized type or command or an unmet API requirement.
 */
using System;
using System.Windows.Forms;
using WKInstalaRadarAPIWeb.Core;
using WKInstalaRadarAPIWeb.Models;
using WKInstalaRadarAPIWeb.Utils;

namespace WKInstalaRadarAPIWeb
{
    internal static class Program
    {
        /// <summary>
        /// Usage text listing the argument positions, printed only by the "?" branch in Main.
        /// </summary>
        private const string DOCUMENTACAO = @"
    arg[0] - install / uninstall / start / stop
    arg[1] - api / api_ni / proxy
    arg[2] - usuário
    arg[3] - senha
    arg[4] - porta
    arg[5] - caminho certificado
    arg[6] - senha certificado
    arg[7] - ip

    somente proxy:
    arg[8] - caminho físico

    install api usuario senha numPorta                                     - Instalar HTTPS com certificado auto assinado
    install api usuario senha numPorta caminhocertificado senhaCertificado - Instalar utilizando um certificado HTTPS
    install proxy usuario senha path                                       - Instalar Proxy
    install proxy usuario senha path caminhocertificado senhaCertificado   - Instalar Proxy utilizando um certificado HTTPS
    uninstall api                                                          - Desinstalar API
    uninstall proxy                                                        - Desinstalar Proxy";

        [STAThread]
        private static int Main(string[] args)
        {

            // This check runs before the length check and before parsing, so any first argument
            // containing "?" (for example "/?" or "install?") prints the usage text and exits with
            // 0.
            if (args.Length > 0 && args[0].Contains("?"))
            {
                Console.WriteLine(DOCUMENTACAO);
                return 0;
            }

            // The form is needed only in this branch and needs the STAThread attribute; Main
            // returns 0 once the form closes.
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
                return 0;
            }

            var commandLineArgs = CommandLineArgs.Parse(args);

            Logger.Log(String.Format("Parâmetros:\n{0}", commandLineArgs), null);

            // The chosen manager is shared by every command branch below.
            APIManager manager;
            switch (commandLineArgs.Tipo)
            {
                case Tipo.API:
                    // The API type also requires a ELDETEC environment and assembly version 7.7
                    // or later; otherwise it exits with 5 before any command runs, including
                    // uninstall.
                    if (!WKRadar.EhAmbienteWK() || WKRadar.GetAssemblyVersion() < new Version(7, 7))
                    {
                        return 5;
                    }
                    manager = APIManager.GetAPIManagerAPIRadar();
                    break;
                case Tipo.API_NI:
                    manager = APIManager.GetAPIManagerAPI_NI();
                    break;
                case Tipo.Proxy:
                    manager = APIManager.GetAPIManagerProxyNI();
                    break;
                // An unrecognized type exits with 5 before any command is looked at.
                default:
                    return 5;
            }

            switch (commandLineArgs.Comando)
            {
                // Start and Stop only act on the default website through the manager and skip all
                // installation prerequisites.
                case Comando.Start:
                    Logger.Log("Iniciando serviço do IIS", null);
                    manager.StartDefaultWebsite();
                    return 0;
                case Comando.Stop:
                    Logger.Log("Parando serviço do IIS", null);
                    manager.StopDefaultWebsite();
                    return 0;
                case Comando.Uninstall:
                    manager.Installer.Uninstall();
                    return 0;
                case Comando.Install:
                    // Port, IP and physical path overwrite the manager's values only when
                    // supplied; otherwise the manager keeps whatever it was created with.
                    if(commandLineArgs.Porta != null)
                    {
                        manager.Port = commandLineArgs.Porta.Value;
                    }
                    if(!string.IsNullOrEmpty(commandLineArgs.IP))
                    {
                        manager.IP = commandLineArgs.IP;
                    }
                    if(!string.IsNullOrEmpty(commandLineArgs.CaminhoFisico))
                    {
                        manager.PhysicalPath = commandLineArgs.CaminhoFisico;
                    }
                    // The install steps run in order (IIS, hosting bundle, C++ redistributable,
                    // installer), and a failure in any of the checked steps returns 1 before the
                    // later steps run.
                    if (!Helper.AtivarIIS(null))
                    {
                        return 1;
                    }
                    // Because of short-circuiting, the .NET install is attempted only when the
                    // bundle check fails, and 1 is returned only if that install also fails; the
                    // Proxy type skips this step.
                    if ((commandLineArgs.Tipo == Tipo.API_NI && (!Helper.IsHostingBundleNet5InstalledAndUpdated() && !Helper.InstalaDotNet5()))
                       || (commandLineArgs.Tipo == Tipo.API && (!Helper.IsHostingBundleNet6InstalledAndUpdated() && !Helper.InstalaDotNet6())))
                    {
                        return 1;
                    }
                    // Its result is not checked, so the install continues either way.
                    Helper.InstallRedistCPlusPlus();
                    if (!manager.Installer.Install(commandLineArgs.Usuario, commandLineArgs.Senha, commandLineArgs.CaminhoCertificado, commandLineArgs.SenhaCertificado, true))
                    {
                        return 1;
                    }

                    Logger.Log("Processo finalizado", null);

                    return 0;
                // An unrecognized command exits with 5 after the manager has already been created.
                default:
                    return 5;
            }
        }
    }
}
