/*
 * Starts the automatic import program either as a window or as a command-line job. With arguments,
 * Main passes them to RadarWinApp, and ExecCommandLine reads them back to build a company context
 * and have ResumoTributos write tax totals for the chosen branches and month into a text file.
 * Without arguments it shows MainForm modally. The exit code is 0 on success and -1 when required
 * arguments are missing or any exception escapes the command-line path.
 */
using System;
using System.Text;
using System.IO;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using SolsaZo;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos.IDs;
using System.Windows.Forms;

namespace FPAutoImp
{
    public class EntryPoint
    {
        [STAThread]
        public static int Main(string[] args)
        {

            RadarWinApp radarApp = new RadarWinApp();
            radarApp.Titulo = "Importação Automática";
            radarApp.Nome = "Importação Automática";
            RadarInstance.Modulo = Modulo.FPAutoImp;


            int retorno;

            if (args.Length > 0)
            {
                //command line implementation
                radarApp.SetParametros(args);

                // Every exception from the command-line run is caught here and turned into exit
                // code -1, so callers see only the code and never the message.
                try
                {
                    retorno = ExecCommandLine();
                }
                catch 
                {
                    retorno = -1;
                }
            }
            else
            {
                //user iterface implementation
                using (MainForm form = new MainForm())
                {
                    form.ShowDialog();
                }
                // The interactive path always exits with 0, whatever happened inside the form.
                return 0;
            }

            return retorno;
        }

        private static int ExecCommandLine()
        {
            // All five conditions must hold: R must equal exactly "T", and the two branch-range
            // keys, F and C must be present. Otherwise no file is written and -1 is returned.
            if (RadarWinApp.GetArgumento("R") == "T" && 
                RadarWinApp.TemArgumento(WKProgramasNet.GetKeyCriptografia(WKProgramasNet.KeyCriptografia.FilialInicial))
                && RadarWinApp.TemArgumento(WKProgramasNet.GetKeyCriptografia(WKProgramasNet.KeyCriptografia.FilialFinal))
                && RadarWinApp.TemArgumento("F")
                && RadarWinApp.TemArgumento("C")
                )
            {
                // ushort.Parse throws on non-numeric or out-of-range text, and Main turns that
                // exception into -1.
                ushort idFilial = ushort.Parse(RadarWinApp.GetArgumento("F"));
                
                MesAno mesAno = MesAno.Parse(RadarWinApp.GetArgumento("C"));

                // DateTime.MinValue stands for "no due-date filter", which GetDARFs checks before
                // filtering.
                DateTime vencimento = DateTime.MinValue;
                bool considerarIdsIndividuais = false;
                if (RadarWinApp.TemArgumento("V"))
                {
                    vencimento = RadarWinApp.GetArgumento("V").ParaData();
                }

                if (RadarWinApp.TemArgumento("I"))
                {
                    considerarIdsIndividuais = RadarWinApp.GetArgumento("I").ParaUshort() == 1;
                }

                MesAno mesAnoIRRF = considerarIdsIndividuais ? mesAno.Adiciona(1) : mesAno;

                AbreEmpresaResult empresa = new AbreEmpresaResult(RadarWinApp.GetEmpresa(), RadarWinApp.GetUsuario(), RadarWinApp.GetSessao(), false, true);

                // An F of 0 selects every active branch of the company. Any other value restricts
                // the summary to that single branch.
                ushort[] filiaisImportacao = idFilial != 0 ? new[] { idFilial } : empresa.FiliaisAtivas;

                // The file named by A is overwritten, not appended, and is written in the system
                // default encoding. Both the writer and ResumoTributos are disposed even if Gera
                // throws.
                using (StreamWriter writer = new StreamWriter(RadarWinApp.GetArgumento("A"), false, Encoding.Default))
                using (ResumoTributos resumo = new ResumoTributos(empresa))
                {
                    resumo.Gera(writer, filiaisImportacao, mesAno, mesAnoIRRF, vencimento);
                }

                return 0;
            }
            else
                return -1;
        }
    }
}
