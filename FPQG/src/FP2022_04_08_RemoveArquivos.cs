/*
 * Deletes a fixed set of eSocial output files for one company. Each listed relative path is joined
 * to the company's FolhaPonto data folder and deleted if present. Errors on single files are
 * logged and skipped, and a final log line reports how many files were removed. Unlike the sibling
 * corrections, the outer handler catches every exception type and turns it into a false result.
 */
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;

namespace FPQG
{
    /// <summary>
    /// Deletes a fixed list of generated eSocial files from the company data folder, leaving all
    /// other files.
    /// </summary>
    internal class FP2022_04_08_RemoveArquivos : BaseQG
    {
        /// <summary>
        /// Paths are relative to the eSocial1 folder and begin with a backslash; the combined path
        /// therefore has a doubled separator, which Windows path handling accepts.
        /// </summary>
        private readonly string[] arquivos = new string[] {
            @"\2022\03\120000000042000100001.xml",
            @"\2022\03\120000000042000100002.xml",
            @"\2022\03\120000000042000100003.xml",
            @"\2022\03\120000000042000100004.xml",
            @"\2022\03\120000000042000100005.xml",
            @"\2022\03\120000000042000100006.xml",
            @"\2022\03\120000000042000100007.xml",
            @"\2022\03\120000000042000100008.xml",
            @"\2022\03\120000000042000100009.xml",
            @"\2022\03\120000000042000100010.xml",
            @"\2022\03\120000000042000100011.xml",
            @"\2022\03\120000000042000100012.xml",
            @"\2022\03\120000000042000100013.xml",
            @"\2022\03\120000000042000100014.xml",
            @"\2022\03\121000000040000100001.xml",
            @"\2022\03\121000000040000100002.xml",
            @"\2022\03\121000000040000100003.xml",
            @"\2022\03\121000000040000100004.xml",
            @"\2022\03\121000000040000100005.xml",
            @"\2022\03\121000000040000100006.xml",
            @"\2022\03\121000000040000100007.xml",
            @"\2022\03\121000000040000100008.xml",
            @"\2022\03\121000000040000100009.xml",
            @"\2022\03\121000000040000100010.xml",
            @"\2022\03\121000000040000100011.xml",
            @"\2022\03\121000000040000100012.xml",
            @"\2022\03\121000000040000100013.xml",
            @"\2022\03\121000000040000100014.xml",
            @"\2022\03\120000000042000100001_T5001.xml",
            @"\2022\03\120000000042000100001_T5003.xml",
            @"\2022\03\120000000042000100002_T5001.xml",
            @"\2022\03\120000000042000100002_T5003.xml",
            @"\2022\03\120000000042000100003_T5001.xml",
            @"\2022\03\120000000042000100003_T5003.xml",
            @"\2022\03\120000000042000100004_T5001.xml",
            @"\2022\03\120000000042000100004_T5003.xml",
            @"\2022\03\120000000042000100005_T5001.xml",
            @"\2022\03\120000000042000100005_T5003.xml",
            @"\2022\03\120000000042000100006_T5001.xml",
            @"\2022\03\120000000042000100006_T5003.xml",
            @"\2022\03\120000000042000100007_T5001.xml",
            @"\2022\03\120000000042000100007_T5003.xml",
            @"\2022\03\120000000042000100008_T5001.xml",
            @"\2022\03\120000000042000100008_T5003.xml",
            @"\2022\03\120000000042000100009_T5001.xml",
            @"\2022\03\120000000042000100009_T5003.xml",
            @"\2022\03\120000000042000100010_T5001.xml",
            @"\2022\03\120000000042000100010_T5003.xml",
            @"\2022\03\120000000042000100011_T5001.xml",
            @"\2022\03\120000000042000100011_T5003.xml",
            @"\2022\03\120000000042000100012_T5001.xml",
            @"\2022\03\120000000042000100012_T5003.xml",
            @"\2022\03\120000000042000100013_T5001.xml",
            @"\2022\03\120000000042000100013_T5003.xml",
            @"\2022\03\120000000042000100014_T5001.xml",
            @"\2022\03\120000000042000100014_T5003.xml",
            @"\2022\03\121000000040000100001_T5002.xml",
            @"\2022\03\121000000040000100002_T5002.xml",
            @"\2022\03\121000000040000100003_T5002.xml",
            @"\2022\03\121000000040000100004_T5002.xml",
            @"\2022\03\121000000040000100005_T5002.xml",
            @"\2022\03\121000000040000100006_T5002.xml",
            @"\2022\03\121000000040000100007_T5002.xml",
            @"\2022\03\121000000040000100008_T5002.xml",
            @"\2022\03\121000000040000100009_T5002.xml",
            @"\2022\03\121000000040000100010_T5002.xml",
            @"\2022\03\121000000040000100011_T5002.xml",
            @"\2022\03\121000000040000100012_T5002.xml",
            @"\2022\03\121000000040000100013_T5002.xml",
            @"\2022\03\121000000040000100014_T5002.xml",
            @"\2022\03\1FPLTES032022.xml",
            @"\2022\03\FPPEV00299.xml",
            @"\2022\03\FPPEV00299_RC.xml",
            @"\S1200\E000100000042.xml",
            @"\S1210\E000100000040.xml"
        };

        protected override bool OnCorrige()
        {
            try
            {
                // The list has 75 entries, so the count ends between 0 and 75.
                var cnt = 0;
                // Each file is deleted on its own so one failure does not stop the rest.
                foreach (var arq in this.arquivos)
                {
                    // The inner try covers the folder lookup, the existence check and the delete.
                    // A file that is locked or denied is logged, and the loop moves on to the next
                    // entry.
                    try
                    {
                        // The data folder is looked up again on every pass. Any exception from
                        // that lookup also lands in the inner catch.
                        var path = RadarInstalacao.GetDiretorioDados(Modulo.FolhaPonto, empresa) + @"\eSocial1\" + arq;
                        // Files already gone are skipped silently and not counted.
                        if (System.IO.File.Exists(path))
                        {
                            // File.Delete throws for a read-only file, an open file or missing
                            // permission; the catch below handles each of these.
                            System.IO.File.Delete(path);
                            // Incremented only after Delete returns, so a file that failed to
                            // delete is never counted.
                            cnt++;
                        }
                    }
                    catch
                    {
                        // The message names the relative entry, not the full path, and the bare
                        // catch drops the exception detail.
                        Log.GravaLogQG("Exclusão do arquivo " + arq + " não efetuada.");
                    }
                }

                // Only files actually deleted are counted, so a repeated run reports zero.
                Log.GravaLogQG(string.Format("{0} arquivos excluídos.", cnt));

            }
            catch (System.Exception ex)
            {
                // Reached only by exceptions raised outside the per-file try, which here means the
                // logging calls, including the one inside the inner catch.
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            // True even when some files could not be deleted; those show up only as log lines.
            return true;
        }

        protected override string GetNomeQG()
        {
            // Returns the class name as a literal, so renaming the class does not change this
            // value.
            return "FP2022_04_08_RemoveArquivos";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 7727;
        }

        public override Modulo GetModulo()
        {
            // The data folder used for the paths is also looked up with Modulo.FolhaPonto,
            // matching the module reported here.
            return Modulo.FolhaPonto;
        }
    }
}
