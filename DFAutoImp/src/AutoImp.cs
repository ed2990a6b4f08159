/*
 * Runs batch data imports into company databases from the command line, either one file named by
 * switches or every file inside per-company subfolders. Main reads the switches and either calls
 * ImportaArquivo directly or hands a root folder to ImportaDiretorios. ImportaDiretorios derives
 * the company, action and layout from each file name, then copies the file or calls
 * ImportaArquivo. ImportaArquivo opens a company session, runs the import and closes the session,
 * logging any failure to AutoImpErr.log. The process exit code is 0 on success and nonzero on the
 * failures the code catches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar;
using ELDETEC.Radar.Importacao;
using WK;

namespace DFAutoImp
{
    class AutoImp
    {
        /// <summary>
        /// Each subfolder name is taken as the company, and files inside are handled in name order.
        /// Every file that is handled gets renamed, so a rerun only picks up new files. Returns 0
        /// when nothing failed. Otherwise it returns the code of the last failure: 1 for a failed
        /// copy, -1 for a failed import.
        /// </summary>
        private static int ImportaDiretorios(string diretorio)
        {
            int r = 0;
            List<string> directories = new List<string>( Directory.GetDirectories(diretorio));
            // Folders are sorted so companies are handled in a fixed order.
            // Directory.GetDirectories itself guarantees no order.
            directories.Sort();
            foreach (var d in directories)
            {
                var path = d + Path.DirectorySeparatorChar;
                // The company is the last path segment, for example "IGREJA" for a subfolder
                // ...\Dados\IGREJA.
                var currentEmpresa = d.Substring(d.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                var files = Directory.GetFiles(path);
                List<string> filesNamesLst = new List<string>(files.Length);
                foreach (var file in files)
                {
                    var fileName = file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    filesNamesLst.Add(fileName);
                }
                // Ordering comes from this string sort, not from the parsed number. Zero-padded
                // prefixes such as 0100 and 0200 therefore run in numeric order.
                filesNamesLst.Sort();
                foreach (var fileName in filesNamesLst)
                {
                    var splitFileName = fileName.Split('.');
                    int fileOrder;
                    // A valid name needs at least three dot-separated parts and a numeric first
                    // part. For example, "0100.EmpregadoImp.ImportacaoEmpregado.txt" splits into 4
                    // parts with order 0100. The parsed value is only used for this check.
                    if ((splitFileName.Length < 3) ||  !int.TryParse(splitFileName[0], out fileOrder))
                    {
                        // Names already prefixed "Nome Invalido" or "ok" fail the numeric check on
                        // later runs. This test keeps them from being renamed again. For example,
                        // "ok.0100.EmpregadoImp.x" splits into "ok", "0100", ... and is skipped.
                        if (!splitFileName[0].StartsWith("Nome Invalido") && !splitFileName[0].StartsWith("ok"))
                        {
                            File.Move(path + fileName, path + "Nome Invalido." + fileName);
                        }
                        continue;
                    }
                    // The second part picks the action. It is compared case-insensitively against
                    // the two copy actions. Any other value is passed to the importer as its
                    // import type.
                    var tipoImportacao = splitFileName[1];   
                    int importou = 0;
                    if (tipoImportacao.ToUpper() == "COPIA")
                    {
                        // Restores path characters the file name cannot hold: # becomes the
                        // directory separator, ^ becomes a colon and ; becomes a dot. For example,
                        // "C^#dir#file;dat" becomes "C:\dir\file.dat" when the separator is a
                        // backslash.
                        var destino = splitFileName[2].Replace("#", Path.DirectorySeparatorChar.ToString()).Replace("^", ":").Replace(";", ".");
                        try
                        {
                            // File.Copy is called without overwrite, so an existing destination
                            // file also lands in the catch and counts as a failure.
                            File.Copy(path + fileName, destino);
                        }
                        catch
                        {
                            importou = 1;
                        }
                    }
                    else if (tipoImportacao.ToUpper() == "CopiaParaPastaMOdulo".ToUpper())
                    {
                        var modulo = splitFileName[2];
                        var nomesModulo = Enum.GetNames(typeof(Modulo));
                        // The third part must match a Modulo enum name. The destination starts
                        // from that module's data folder for the current company, and the decoded
                        // fourth part is appended to it.
                        var destino = RadarInstalacao.GetDiretorioDados( (Modulo)Enum.Parse( typeof(Modulo), modulo) , currentEmpresa );
                        destino += splitFileName[3].Replace("#", Path.DirectorySeparatorChar.ToString()).Replace("^", ":").Replace(";", ".");
                        try
                        {
                            File.Copy(path + fileName, destino);
                        }
                        catch
                        {
                            importou = 1;
                        }
                    }
                    else
                    {
                        var leioute = splitFileName[2];
                        // The third part is the layout name. A non-empty value here makes the
                        // importer use that layout instead of predefined models.
                        importou = ImportaArquivo(currentEmpresa, path + fileName, tipoImportacao, leioute);
                    }
                    // A success is renamed with the "ok." prefix so later runs skip it.
                    if (importou == 0)
                    {
                        File.Move(path + fileName, path + "ok." + fileName);
                    }
                    else
                    {
                        r = importou;
                        // Stops the remaining files of this company after the first failure, so
                        // later-ordered files do not run without their predecessors. The outer
                        // loop still goes on to the next company folder.
                        break;
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// Returns 0 on success and -1 on any exception. Import occurrences are turned into an
        /// exception, so they also end up logged and returned as -1.
        /// </summary>
        private static int ImportaArquivo(string empresa, string arquivoNome, string resource, string leiaute)
        {
            Console.WriteLine(empresa);
            Console.WriteLine(arquivoNome); 
            Console.WriteLine(resource);
            
            try
            {
                AbreEmpresaResult result = RadarInterop.AbreEmpresa(Modulo.Configuracao_Lancamento, empresa, "", string.Concat<char>(RadarUsuario.SENHA_PADRAO), false);
                // A null session is rejected before the inner try, so FinalizaSessao is never
                // called without an open session.
                if (result == null)
                    throw new Exception("Erro ao abrir empresa");

                try
                {
                    ImportacaoAutomatica imp = new ImportacaoAutomatica();
                    // An empty or null layout, as Main always passes, switches the importer to its
                    // predefined models.
                    imp.UtilizarModelosPreDefinidos = string.IsNullOrEmpty(leiaute);
                    var resultOcorrencias = imp.Importa(result, arquivoNome, resource, leiaute, default(Modulo));
                    // Any occurrence counts as failure. All occurrence messages are joined into
                    // one exception so the outer catch logs them together.
                    if (resultOcorrencias.Count > 0)
                    {
                        StringBuilder str = new StringBuilder();
                        foreach (var ocorrencia in resultOcorrencias)
                        {
                            str.Append(string.Format("\r\nFalha em \"{0}\" - Um dos registros apresentou o seguinte problema: \"{1}{2}\"",
                                resource, ocorrencia.Message, ocorrencia.DetalheMessage));
                        }
                        throw new Exception(str.ToString());
                    }
                }
                finally
                {
                    // Runs whether or not the import threw, so the company session opened above is
                    // always closed.
                    RadarInterop.FinalizaSessao(result);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Appends to AutoImpErr.log in the TEMP folder, or in the system temp path if
                    // TEMP is unset. If writing the log fails, that is only reported on the
                    // console and the -1 result stands.
                    var sw = new StreamWriter(Path.Combine(Environment.GetEnvironmentVariable("TEMP") ?? Path.GetTempPath(), "AutoImpErr.log"), true);
                    sw.Write(ex);
                    sw.Close();
                    
                }
                catch (Exception ex2)
                {
                    Console.WriteLine("Erro ao tentar gravar arquivo de LOG.");
                    Console.WriteLine("---\n" + ex2.Message + "\n---");
                }

                Console.WriteLine("Erro na importação:");
                Console.Write("---\n" + ex + "\n---");
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// True when the argument starts with '/' or '-' and its second character matches the
        /// letter ignoring case. For example, "-eX" and "/EX" both match 'E'.
        /// </summary>
        static bool IsArg(string arg, char c)
        {
            if (arg.Length < 2) return false;
            if (!(arg[0] == '/' || arg[0] == '-')) return false;
            return char.ToUpper(arg[1]) == c;
        }

        /// <summary>
        /// Each argument's value is everything after its two-character switch, trimmed.
        /// </summary>
        public static int Main(string[] args)
        {
            string empresa = String .Empty ;
            string arquivoNome = String.Empty;
            string resource = String.Empty;
            string diretorio = String.Empty ;
            // Every argument is tested against all four letters. A later switch with the same
            // letter replaces an earlier value.
            foreach (string arg in args)
            {
                string value = arg.Substring(2, arg.Length - 2).Replace( '"', '\0' ).Trim();
                if (IsArg(arg, 'E'))
                    empresa = value;
                if (IsArg(arg, 'F'))
                    arquivoNome = value;
                if (IsArg(arg, 'I'))
                    resource = value;
                if (IsArg(arg, 'D'))
                    diretorio = value;
            }
            if (empresa == String.Empty || arquivoNome == String.Empty || resource == String.Empty )
            {
                // Folder mode is used only when one of /e, /f or /i is missing. With all three
                // given, /d is ignored.
                if (diretorio != String.Empty)
                {
                    return ImportaDiretorios(diretorio);
                }
                StringBuilder retorno = new StringBuilder();
                retorno.Append("Parâmetro obrigatório não informado. Utilize: AutoImp \"/eEmpresa\" \"/fArquivo\" \"/iTipoImportacao\" \n");
                retorno.Append("TipoImportacao:\n");
                retorno.Append("Empregados: EmpregadoImp\n");
                retorno.Append("Adicionais: AdicionaisImp\n");
                retorno.Append("Departamentos: DepartamentoImp\n");
                retorno.Append("Composição de valores: ComposicaoValoresImp\n");
                retorno.Append("Escalas: EscalaImp\n");
                retorno.Append("Horarios: HorarioImp\n");
                retorno.Append("Dependentes: DependenteImp\n");
                retorno.Append("Cargos: CargoImp\n");
                retorno.Append("\n");
                retorno.Append("\n");
                retorno.Append("Para o uso de conversão de diretório Utilize: AutoImp \"/dPasta\"\n");
                retorno.Append("O programa irá processar todos os arquivos contidos na pasta, sendo que o formato do nome do arquivo DEVE ser:\n");
                retorno.Append("\tNumeraçãoOrdem.TipoImportacao.LeiauteCadastradoRadar\n");
                retorno.Append("\tExemplo: 0100.EmpregadoImp.ImportacaoEmpregado.txt (Note que o .txt ao final é opcional, e não será levado em consideração)\n");
                retorno.Append("\n");
                retorno.Append("O campo NumeraçãoOrdem foi criado para que o usuário tenha a possibilidade de forçar uma ordem de importação\n");
                retorno.Append("Sugere-se que este campo inicie com o valor 0100, e para cada nova importação, seja somado 100\n");
                retorno.Append("sendo que os arquivos ficariam iniciados com \"0100.\", \"0200.\" e assim por diante.\n");
                retorno.Append("Desta forma, caso seja necessário acrescentar uma nova importação antes do \"0100\", é possível utilizar a numeração\n");
                retorno.Append("entre \"0000\" e \"0099\" sem precisar renomear nenhum outro arquivo.\n");
                retorno.Append("\n\n");
                retorno.Append("Importações especiais apenas disponíveis para diretórios:\n");
                retorno.Append("\tCopia:\n");
                retorno.Append("\t\tFormato: NumeraçãoOrdem.Copia.Destino\n");
                retorno.Append("\t\tOnde no destino deverá ser substituído os caracteres:\n");
                retorno.Append("\t\t - \\ será substituído por #\n");
                retorno.Append("\t\t - : será substituído por ^\n");
                retorno.Append("\t\t - . será substituído por ;\n");
                retorno.Append("\t\tExemplo: 000.Copia.C^#WKRadar#Dados#IGREJA#DF#DFMUNICI;dat\n");
                retorno.Append("\t\tseria efetuada a copia do arquivo para o destino:\n");
                retorno.Append("\t\tC:\\WKRadar\\Dados\\IGREJA\\DF\\DFMUNICI.dat\n");
                retorno.Append("\n");
                retorno.Append("\tCopiaParaPastaModulo:\n");
                retorno.Append("\t\tFormato: NumeraçãoOrdem.CopiaParaPastaModulo.Modulo.Destino\n");
                retorno.Append("\t\tOnde no destino deverá ser substituído os caracteres:\n");
                retorno.Append("\t\t - \\ será substituído por #\n");
                retorno.Append("\t\t - : será substituído por ^\n");
                retorno.Append("\t\t - . será substituído por ;\n");
                retorno.Append("\t\tExemplo: 000.CopiaParaPastaModulo.DF.DFMUNICI;dat\n");
                retorno.Append("\t\tseria efetuada a copia do arquivo para a pasta do modulo DF referente a empresa da pasta:\n");
                retorno.Append("\t\tC:\\WKRadar\\Dados\\IGREJA\\DF\\DFMUNICI.dat\n");
                retorno.Append("\n");
                try
                {
                    // Unlike the import error log, the usage text overwrites AutoImpErr.log
                    // instead of appending to it.
                    var sw = new StreamWriter(Path.Combine(Environment.GetEnvironmentVariable("TEMP") ?? Path.GetTempPath(), "AutoImpErr.log"), false);
                    sw.Write(retorno.ToString());
                    sw.Close();
                    
                }
                catch (Exception ex2)
                {
                    Console.WriteLine("Erro ao tentar gravar arquivo de LOG.");
                    Console.WriteLine("---\n" + ex2.Message + "\n---");
                }
                Console.WriteLine("Erro na importação:");
                Console.Write("---\n" + retorno.ToString() + "\n---");
                return -1;
            }
            // Command-line imports pass a null layout, so they always use the predefined models.
            return ImportaArquivo(empresa, arquivoNome, resource, null);
        }
    }
}
