/*
 * Starts the program: with no arguments it shows MainForm as a dialog and returns 0. With
 * arguments it runs the command line, where only -RT is recognised; it writes the ResumoTributos
 * summary to a file and returns 0 on success and -1 otherwise.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;

namespace FPAutoImp
{
	/// <summary>
	/// Summary description for EntryPoint.
	/// </summary>
	public class EntryPoint
	{
        [STAThread]
        public static int Main(string[] args)
		{
            // Set before either mode, so both the form and the command line run as the Folha
            // module.
            RadarInstance.Modulo = Modulo.Folha;
            if (args.Length == 0)
            {
                new MainForm().ShowDialog();
                return 0;
            }
            else
            {
                try
                {
                    // Any exception in command-line mode becomes exit code -1, so callers see
                    // failure only through the exit code.
                    // The dates of the arguments are dd/MM/yyyy, whatever the machine's language.
                    System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("pt-BR");
                    return ExecCommandLine(args);
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            
		}

        private static int ExecCommandLine(string[] args)
        {
            // Expected layout: args[1] is the output file, then -E company, -U user, -L login, -F
            // branch and -C month/year at positions 2 to 6, optional -V due date at 7 and -I at 8,
            // each value right after its two-character prefix.
            if (args[0] == "-RT")
            {
                // Fewer than seven arguments throw an index exception here, which Main also turns
                // into -1.
                if (!(args[2].StartsWith("-E") && args[3].StartsWith("-U") && args[4].StartsWith("-L") && args[5].StartsWith("-F") && args[6].StartsWith("-C")))
                    return -1;

                string empresa = args[2].Substring(2);
                ushort usuario = ushort.Parse(args[3].Substring(2));
                int login = int.Parse(args[4].Substring(2));
                ushort idFilial = ushort.Parse(args[5].Substring(2));
                MesAno mesAnoIRRF = MesAno.Parse(args[6].Substring(2));

                DateTime filtroVencimento = DateTime.MinValue;
                bool rescisaoIRRF = false;
                if (args.Length > 7 && args[7].StartsWith("-V"))
                    filtroVencimento = Conversao.ParaData(args[7].Substring(2));
                if (args.Length > 8 && args[8].StartsWith("-I"))
                    rescisaoIRRF = Conversao.ParaUshort(args[8].Substring(2)) == 1;

                MesAno mesAnoINSS;
                // -I1 moves the INSS month one month past the IRRF month; any other value or no -I
                // keeps them equal.
                if (rescisaoIRRF)
                    mesAnoINSS = mesAnoIRRF.Adiciona(1);
                else
                    mesAnoINSS = mesAnoIRRF;

                AbreEmpresaResult arAbreEmpresa = new AbreEmpresaResult(empresa, usuario, login, false);
                // -F0 selects every active branch of the company.
                ushort[] pIdFiliais = idFilial == 0 ? arAbreEmpresa.FiliaisAtivas : new[] { idFilial };
                
                using (StreamWriter writer = new StreamWriter(args[1], false, Encoding.Default))
                using (ResumoTributos tributos = new ResumoTributos(arAbreEmpresa))
                    tributos.Gera(writer, pIdFiliais, mesAnoIRRF, mesAnoINSS, filtroVencimento);

                return 0;
            }
            
            return -1;
        }
	}
}
