/*
 * Runs the client as a Windows service. One ClientSettings object is shared by a compatibility
 * check, which is started without being awaited, and by ClientStart. ServiceBase.Run then hosts
 * ClientStart until the service stops.
 */
using System.ServiceProcess;
using WSCommon.Comum;
using WSCommon.WSLogger;
using CRClient.Models;
using CRClient.Models.Settings;
using CRClient.Extensions;
namespace CRClient
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ClientSettings Settings = new ClientSettings();
            (new CheckCompatibilidadeVersion(Settings)).ObterInfoServidor().ConfigureAwait(false);
            ServiceBase[] ServicesToRun = new ServiceBase[] { new ClientStart(Settings) };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
