using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPCompVal
{
    public sealed class EntryPoint
    {
        [System.STAThread()]
        public static void Main()
        {
            RadarWinApp winApp = new RadarWinApp();
            winApp.Titulo = "Composição de Valores";
            winApp.Nome = "Composição de Valores";

            // The module that the window's permission check names (FOLHAPAG), set before Run opens MainForm.
            RadarInstance.Modulo = Modulo.FOLHAPAG;
            winApp.Run(typeof(MainForm));
        }
    }
}
