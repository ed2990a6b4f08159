/*
 * Starts the Folha module, choosing between the interactive window app and an automatic export
 * based on the environment info built first.
 */
using System;
using ELDETEC.Radar.Windows.ExportacaoAutomatica;

namespace Folha
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
            EnvironmentInfoExportacaoAutomatica info = new EnvironmentInfoExportacaoAutomatica(ELDETEC.Radar.Modulo.Folha);            
            ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha;

            // A null or empty ComandAutoExp means no export was requested, so MainForm opens;
            // otherwise the export helper receives the same info object.
            if (string.IsNullOrEmpty(info.ComandAutoExp))
            {
                ELDETEC.Radar.Windows.RadarWinApp app = new ELDETEC.Radar.Windows.RadarWinApp()
                {                    
                    Nome = "Radar Folha",
                };
                app.Run(typeof(MainForm));
            }
            else
                ExportacaoAutomaticaHelper.ChamaExportacaoAutomatica(info);
        }        
	}
}
