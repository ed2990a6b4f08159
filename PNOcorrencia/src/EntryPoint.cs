#region Referências
using System;
using System.Diagnostics.CodeAnalysis;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
#endregion

namespace PNOcorrencia
{
    /// <summary>
    /// Aplicativo para ocorrências do módulo ponto.
    /// 
    /// Processo: PNOcorrencia.exe
    /// </summary>
    public class EntryPoint
    {
        /// <summary>
        /// Ponto de abertura do aplicativo.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Title and name are set before Run starts the application.
            var app = new RadarWinApp();
            app.Titulo =  "Ocorrências";
            app.Nome = "Ocorrências";
            // Module is set before Run opens MainForm, so the form is created with the
            // time-tracking module already selected.
            RadarInstance.Modulo = Modulo.Ponto;
            app.Run(typeof(MainForm));
        }
    }
}
