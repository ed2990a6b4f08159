/*
 * Installer that installation tools pick up through RunInstaller(true). It installs the service
 * "Radar Remoto" to run under LocalSystem and start automatically. The constructor builds the
 * process installer, which holds the account, and the service installer, which holds the name and
 * start mode, and adds both to Installers so they run together.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace RadarRemotoService
{
    /// <summary>
    /// Summary description for ProjectInstaller.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Username and Password stay null because LocalSystem needs no credentials.
        /// </summary>
        private ServiceProcessInstaller serviceProcessInstaller;
        /// <summary>
        /// The ServiceName set on it is the same "Radar Remoto" that RadarRemotoService sets on
        /// itself.
        /// </summary>
        private ServiceInstaller serviceInstaller;

        public ProjectInstaller()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller
            // 
            this.serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;
            // 
            // serviceInstaller
            // 
            this.serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.serviceInstaller.DisplayName = "Radar Remoto";
            this.serviceInstaller.ServiceName = "Radar Remoto";
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller,
            this.serviceInstaller});
        }

       
        private static void WriteLog(string log)
        {
            WriteLog(log, System.Diagnostics.EventLogEntryType.Information);
        }

        
        private static void WriteLog(string log, System.Diagnostics.EventLogEntryType entryType)
        {
            // Criar uma source se ela não existir
            try
            {
                if (!System.Diagnostics.EventLog.SourceExists("RadarRemoto"))
                {
                    System.Diagnostics.EventLog.CreateEventSource("RadarRemoto", "AldeBex");
                }
                System.Diagnostics.EventLog.WriteEntry("RadarRemoto", log, entryType);
            }
            catch { }
        }
    }
}
