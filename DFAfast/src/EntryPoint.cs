/*
 * Starts the Afastamentos Windows application under the Folha module, opening MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DFAfast
{
  public class EntryPoint
  {
    /// <summary>
    /// Windows Forms requires a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread()]
    public static void Main()
    {
      var radarWinApp = new RadarWinApp();
      radarWinApp.Titulo = "Afastamentos";
      radarWinApp.Nome = "Afastamentos";
      RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha;
      radarWinApp.Run(typeof(MainForm));
    }
  }
}
