/*
 * Entry point that sets up a RadarWinApp with a title, name and compiler module, then runs it with
 * the rules compiler form.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Windows;

namespace FPCompilador
{
	public class Starter
    {
        [STAThread]
        static void Main(string[] args)
        {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Compilador de Regras";
            app.Nome = "Regras Personalizadas";
            // Assigned before Run starts the form.
            RadarInstance.Modulo = ELDETEC.Radar.Modulo.COMPILADOR;

            app.Run(typeof(CompiladorRegrasForm));
        }
    }
}
