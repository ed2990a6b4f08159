/*
 * Starts the Windows application for running accounting, setting the module to Folha before
 * opening MainForm.
 */
using System;
using ELDETEC.Radar.Windows;
using WK.Windows;
using ELDETEC.Radar;

namespace FPContab 
{
    public class EntryPoint 
	{		
        [STAThread()]
		public static void Main () 
		{
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Efetuar Contabilização";
            app.Nome = "Efetuar Contabilização";

            RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha;

            app.Run(typeof(MainForm));
		}
    }
}
