/*
 * Hosts the remoting server as a Windows service. OnStart enables a watcher on
 * wk.radar.remoting.config, configures remoting through
 * RadarRemotingConfiguration.ServerConfigure, and starts a one-minute timer. Each tick rereads the
 * notice time from ConfiguracoesAvisoVencimentosDataService and launches FPService.exe once, when
 * that time of day has just been passed. Editing the config file runs ServerConfigure again, and
 * OnStop disables the watcher and stops the timer.
 */
using System;
using System.ServiceProcess;
using RadarRemotoService.DataServices;
using System.Timers;
using System.Diagnostics;
using System.IO;


namespace RadarRemotoService
{
    public class RadarRemotoService : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// It watches only that one file in RadarInstalacao.DiretorioMensagem, and it raises
        /// nothing until OnStart sets EnableRaisingEvents.
        /// </summary>
        private System.IO.FileSystemWatcher configFileWatcher;
        private System.Timers.Timer fpServiceTimer;
        /// <summary>
        /// Holds the time of the previous tick. MinValue means no tick has happened since the timer
        /// was last started.
        /// </summary>
        private DateTime ultimaVerificacaoFPService = DateTime.MinValue;

        public RadarRemotoService()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        // The main entry point for the process
        static void Main(string[] args)
        {
            // Off sends full exception details to remote callers instead of generic remoting
            // errors.
            System.Runtime.Remoting.RemotingConfiguration.CustomErrorsMode = System.Runtime.Remoting.CustomErrorsModes.Off;

            // With an argument (-console) the service runs in the console until Enter or the end of the input.
            if (args.Length > 0)
            {
                RadarRemotoService servico = new RadarRemotoService();
                servico.OnStart(args);
                Console.ReadLine();
                servico.OnStop();
                // The remoting channels' threads would keep the process alive.
                Environment.Exit(0);
            }

            System.ServiceProcess.ServiceBase[] ServicesToRun;
            ServicesToRun = new System.ServiceProcess.ServiceBase[] { new RadarRemotoService()};
            // Run blocks while the service control manager drives OnStart and OnStop.
            System.ServiceProcess.ServiceBase.Run(ServicesToRun);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoLog = true;
            this.ServiceName = "Radar Remoto";
            this.configFileWatcher = new System.IO.FileSystemWatcher(RadarInstalacao.DiretorioMensagem, "wk.radar.remoting.config");
            this.configFileWatcher.Changed += new System.IO.FileSystemEventHandler(this.OnConfigFileChanged);
        }

        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Set things in motion so your service can do its work.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            // The watcher is enabled before the first ServerConfigure, so a config edit made
            // during or after configuration still triggers a rerun.
            this.configFileWatcher.EnableRaisingEvents = true;
            // Configuração remoting
            RadarRemotingConfiguration.ServerConfigure();
            IniciarTimerFPService();
        }

        private void IniciarTimerFPService()
        {
            this.ultimaVerificacaoFPService = DateTime.MinValue;
            // The 60000 ms interval means a tick normally falls in each minute, and the window
            // test in FPServiceTimerElapsed depends on that.
            this.fpServiceTimer = new System.Timers.Timer(60000);
            this.fpServiceTimer.Enabled = true;
            this.fpServiceTimer.AutoReset = true;
            this.fpServiceTimer.Elapsed += new ElapsedEventHandler(FPServiceTimerElapsed);
            this.fpServiceTimer.Start();
        }

        private void PararTimerFPService()
        {
            this.fpServiceTimer.Stop();
        }

        private void FPServiceTimerElapsed(object sender, ElapsedEventArgs e)
        {
            DateTime horario = ConfiguracoesAvisoVencimentosDataService.BuscaConfiguracoesVencimentos();
            DateTime horarioAtual = DateTimeHelper.Now;
            // On the first tick the previous time is taken as one minute ago. If the target is
            // 08:30 and the first tick comes at 08:30:20, that tick still runs FPService.
            DateTime anterior = this.ultimaVerificacaoFPService == DateTime.MinValue ? horarioAtual.AddMinutes(-1) : this.ultimaVerificacaoFPService;
            this.ultimaVerificacaoFPService = horarioAtual;
            // The target is today's date plus the configured hour and minute, and the date that
            // Parse supplied is dropped. With horario 08:30, the target is today at 08:30.
            DateTime alvo = horarioAtual.Date.AddHours(horario.Hour).AddMinutes(horario.Minute);
            // The launch happens only when the target lies in (anterior, now]. With ticks at
            // 08:29:40 and 08:30:40, only the second tick launches, because at 08:31:40 anterior
            // (08:30:40) is no longer before 08:30. A MinValue horario never launches.
            if (horario != DateTime.MinValue && anterior < alvo && horarioAtual >= alvo)
            {
                ExecutarFPService();
            }
        }

        private void ExecutarFPService()
        {
            string serviceDirectory = RadarInstalacao.GetDiretorioModulo(Modulo.FP);
            string pathFPService = Path.Combine(serviceDirectory, "FPService.exe");
            try
            {
                // The using releases only the Process object, so FPService.exe keeps running and
                // is not waited for.
                using (Process.Start(pathFPService, "-rrs"))
                {
                }
            }
            catch (Exception ex)
            {
                // A start failure, such as a missing executable, is logged as an error and the
                // timer carries on.
                RadarRemotingConfiguration.WriteLog("Falha ao iniciar " + pathFPService + ": " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Stop this service.
        /// </summary>
        protected override void OnStop()
        {
            // The watcher is turned off first so that no reconfiguration runs while the service is
            // stopping.
            this.configFileWatcher.EnableRaisingEvents = false;
            PararTimerFPService();
        }

        private void OnConfigFileChanged(object sender, FileSystemEventArgs e)
        {
            RadarRemotingConfiguration.WriteLog("Arquivo de configuração remota alterado. (" + e.FullPath + ")", System.Diagnostics.EventLogEntryType.Information);
            // A single save can raise Changed more than once, so ServerConfigure may run several
            // times for one edit.
            RadarRemotingConfiguration.ServerConfigure();
        }
    }
}
