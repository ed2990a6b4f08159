/*
 * A ServiceBase named WKServiceForDebugging whose OnStart and OnStop return at once, so it reports
 * running while doing no work. It creates a components container that Dispose releases before the
 * base cleanup.
 */
using System.ServiceProcess;

namespace RadarRemotoService
{
    public class WKServiceForDebugging : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public WKServiceForDebugging()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 
            // WKServiceForDebugging
            // 
            this.AutoLog = true;
            this.ServiceName = "WKServiceForDebugging";
        }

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

        protected override void OnStart(string[] args)
        {
        }

        protected override void OnStop()
        {
        }
    }
}
