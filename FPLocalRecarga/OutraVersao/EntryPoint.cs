/*
 * Starts the Local Recarga Windows application: sets the app's title, name and global module, then
 * runs it with MainForm as its main form.
 */
using System;
using System.Windows.Forms;

namespace FPLocalRecarga;

public class EntryPoint
{
    /// <summary>
    /// Main routine for the application.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        var radarWinApp = new ELDETEC.Radar.Windows.RadarWinApp();
        radarWinApp.Titulo = "Local Recarga";
        radarWinApp.Nome = "Local Recarga";
        ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.FPLocalRecarga;

        radarWinApp.Run(typeof(MainForm));
    }
}
