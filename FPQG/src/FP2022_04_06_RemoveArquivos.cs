/*
 * Empties a subfolder of the FolhaPonto data directory for the company by deleting it recursively
 * and creating it again. If the folder does not exist, nothing is created, but the success message
 * is still logged. GetModulo ties this class to FolhaPonto.
 */
using System.IO;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;

namespace FPQG
{
    internal class FP2022_04_06_RemoveArquivos : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                // The subfolder name and a trailing backslash are concatenated directly onto
                // GetDiretorioDados, so that value must already end with a path separator.
                var dir = RadarInstalacao.GetDiretorioDados(Modulo.FolhaPonto, empresa) + @"eSocial1\";
                if (Directory.Exists(dir))
                {
                    // The recursive delete removes every file and nested folder. The next line
                    // then leaves an empty folder at the same path.
                    Directory.Delete(dir, true);
                    Directory.CreateDirectory(dir);
                }
                Log.GravaLogQG("Eventos eSocial removidos com sucesso.");

            }
            catch (WKConsistenciaException ex)
            {
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_04_06_RemoveArquivos";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 82343;
        }
        public override Modulo GetModulo()
        {
            return Modulo.FolhaPonto;
        }
    }
}
