/*
 * Starts the Windows application: it sets the app's title and name and the RadarInstance module,
 * then runs it with MainForm.
 */
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPComVal
{
    public sealed class EntryPoint
    {
        [System.STAThread()]
        public static void Main()
        {
            RadarWinApp winApp = new RadarWinApp();
            winApp.Titulo = "Composição de Valores";
            winApp.Nome = "Composição de Valores";

            RadarInstance.Modulo = Modulo.RubiFolha; // MODULO DA APLICAÇÃO
            winApp.Run(typeof(MainForm));
        }
    }
}
