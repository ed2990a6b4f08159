/*
 * Static helpers used across the client. Windows version checks pick between the RDP 8 and RDP 9
 * code paths, and service DTOs are converted into client models. It also holds a debug log
 * appended under a cross-process mutex, message boxes that tag text with a message code, and the
 * launcher for the explorer installer executable with encrypted credentials. Argumentos.Parse must
 * run before its properties, ModoSilencioso or GetParametrosWKCSCR are read, because all of them
 * look up one static dictionary. The installer helpers cache an encrypted pass hash, which
 * Atualiza clears before running the installer again.
 */
namespace CRClient.Utils
{
    using CR.Common;
    using CR.Common.Models;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Threading;
    using System.Windows.Forms;
    using WUApiLib;
    using ModuloEnum = CRClient.Enums.ModuloEnum;

    /// <summary>
    /// Funções auxiliares de uso geral:
    /// 
    ///  * Tela
    ///  * Log
    ///  * Controle de Versão
    /// 
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Each KB has two update IDs, and ExisteAtualizacoesWindowsUpdate accepts either one. An
        /// update whose title lacks the KB text is therefore still recognised.
        /// </summary>
        public readonly static string UPDATE_ID_KB2574819_windows7_32 = "735f3e54-b325-4230-a9b1-1f9780ec761e";
        public readonly static string UPDATE_ID_KB2830477_windows7_32 = "5b32b7d9-7067-45c6-8720-70391b80b8e5";

        public readonly static string UPDATE_ID_KB2574819_windows7_64 = "4d6f1e9f-60eb-42e7-8569-1bc14972cd47";
        public readonly static string UPDATE_ID_KB2830477_windows7_64 = "71d408e3-b218-4108-8a34-b3201e90595e";

        /// <summary>
        /// Blocks the calling thread until at least the given milliseconds have passed, sleeping 1
        /// ms between stopwatch checks. Zero or a negative value returns on the first check.
        /// </summary>
        public static void Sleep(long milliseconds)
        {
            Stopwatch stp = Stopwatch.StartNew();
            while (true)
            {
                if (stp.ElapsedMilliseconds >= milliseconds) break;
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Returns true at once on any system other than Windows 7. On Windows 7 it scans the
        /// update history and returns true only once both KB2574819 and KB2830477 have been seen,
        /// in any order.
        /// </summary>
        public static bool ExisteAtualizacoesWindowsUpdate()
        {
            if (!IsWindows7()) return true;

            UpdateSession oSession = new UpdateSession();
            // Get the list of installed updates in reverse chronological order
            IUpdateHistoryEntryCollection oHistoryEntryCollection = oSession.QueryHistory(string.Empty, 0, 1000000);
            bool existsKB2574819 = false;
            bool existsKB2830477 = false;
            foreach (IUpdateHistoryEntry update in oHistoryEntryCollection)
            {

                // An entry counts for a KB when its upper-cased title contains the KB number in
                // parentheses, or when its update ID equals either listed ID, ignoring case.
                // Because of the else-if, one entry can mark only one KB.
                if ((update.Title.ToUpper().IndexOf("(KB2574819)") >= 0)
                    || update.UpdateIdentity.UpdateID.Equals(UPDATE_ID_KB2574819_windows7_32, StringComparison.InvariantCultureIgnoreCase)
                    || update.UpdateIdentity.UpdateID.Equals(UPDATE_ID_KB2574819_windows7_64, StringComparison.InvariantCultureIgnoreCase)
                    )
                {
                    existsKB2574819 = true;
                }
                else if ((update.Title.ToUpper().IndexOf("(KB2830477)") >= 0)
                    || update.UpdateIdentity.UpdateID.Equals(UPDATE_ID_KB2830477_windows7_32, StringComparison.InvariantCultureIgnoreCase)
                    || update.UpdateIdentity.UpdateID.Equals(UPDATE_ID_KB2830477_windows7_64, StringComparison.InvariantCultureIgnoreCase)
                    )
                {
                    existsKB2830477 = true;
                }

                // Exits as soon as both flags are set, without reading the rest of the history.
                if (existsKB2574819 && existsKB2830477)
                {
                    return true;
                }

            }
            // Reached when the history ends with one or both KBs unseen, which includes an empty
            // history.
            return false;
        }

        #region Converters

        /// <summary>
        /// Copies every Version component into the service DTO, and version must not be null. Build
        /// and Revision are -1 when the Version was created without them, and that -1 is copied as
        /// is.
        /// </summary>
        public static CRService.VersaoData ToVersaoData(Version version)
        {
            return new CRService.VersaoData()
            {
                Major = version.Major,
                MajorRevision = version.MajorRevision,
                Minor = version.Minor,
                MinorRevision = version.MinorRevision,
                Revision = version.Revision,
                Build = version.Build,
                VersaoDataCompilacao = CR.Common.Helper.ToString(version),
            };
        }

        /// <summary>
        /// Null maps to null, so an optional version block missing from the service reply stays
        /// absent in the model.
        /// </summary>
        public static Models.VersaoData ToVersaoDataModel(CRService.VersaoData versaoData)
        {
            if (versaoData == null) return null;

            return new Models.VersaoData()
            {
                Major = versaoData.Major,
                MajorRevision = versaoData.MajorRevision,
                Minor = versaoData.Minor,
                MinorRevision = versaoData.MinorRevision,
                Revision = versaoData.Revision,
                Build = versaoData.Build,
                VersaoDataCompilacao = versaoData.VersaoDataCompilacao,
            };
        }

        /// <summary>
        /// dadosVersaoClient must not be null. Its nested versions may be, since ToVersaoDataModel
        /// passes null through.
        /// </summary>
        public static Models.CompatibilidadeComponente ToCompatibilidadeModel(CRService.CompatibilidadeComponente dadosVersaoClient)
        {
            var result = new Models.CompatibilidadeComponente()
            {
                VersaoDataAtual = ToVersaoDataModel(dadosVersaoClient.VersaoDataAtual),
                DeveAtualizar = dadosVersaoClient.DeveAtualizar,
            };

            // The target version and download URL are copied only when an update is required.
            // Otherwise they keep the model's defaults, while the server version below is copied
            // in every case.
            if (dadosVersaoClient.DeveAtualizar)
            {
                result.VersaoDataAtualizar = ToVersaoDataModel(dadosVersaoClient.VersaoDataAtualizar);
                result.DownloadURL = dadosVersaoClient.DownloadURL;
            }

            result.VersaoDataServidor = ToVersaoDataModel(dadosVersaoClient.VersaoDataServidor);

            return result;
        }

        /// <summary>
        /// Builds a client Usuario from the service user. Each active flag becomes Ativo or
        /// Inativo, UsarActiveX false selects RDPClient8, and only Apelido goes into Credentials.
        /// The nested initializer sets Username on the Credentials object the new Usuario already
        /// holds, so that object must exist after construction.
        /// </summary>
        public static Models.Usuario CopiarDadosComuns(CRService.Usuario usuarioCR)
        {
            return new Models.Usuario
            {
                Nome = usuarioCR.Nome,
                StatusUsuario = usuarioCR.UsuarioAtivo ? CRClient.Enums.StatusEnum.Ativo : CRClient.Enums.StatusEnum.Inativo,
                StatusBase = usuarioCR.BaseAtiva ? CRClient.Enums.StatusEnum.Ativo : CRClient.Enums.StatusEnum.Inativo,
                StatusContrato = usuarioCR.ContratoAtivo ? CRClient.Enums.StatusEnum.Ativo : CRClient.Enums.StatusEnum.Inativo,
                ModoOperacao = usuarioCR.UsarActiveX ? CRClient.Enums.ModoOperacaoEnum.ActiveX : CRClient.Enums.ModoOperacaoEnum.RDPClient8,
                IsSupervisor = usuarioCR.IsSupervisor,
                URLBoletoPagueVeloz = usuarioCR.URLBoletoPagueVeloz,
                TimerRefresh = usuarioCR.TimerRefresh,
                Credentials =
                {
                    Username = usuarioCR.Apelido
                }
            };
        }

        #endregion

        #region Log

        /// <summary>
        /// True when the command line carried the credentials option. It reads Argumentos, so Parse
        /// must have run first.
        /// </summary>
        public static bool ModoSilencioso { get { return CRClient.Utils.Helper.Argumentos.TemLoginParametros(); } }

        /// <summary>
        /// A named mutex is visible to every process on the machine, so concurrent clients and
        /// threads append to log files one at a time.
        /// </summary>
        private static readonly Mutex _logWriteLocker = new Mutex(false, "CAE8DA3D-746E-4181-880A-287856FF65B5");
        /// <summary>
        /// Set on the first write and reused afterwards, so a process writes to a single file for
        /// its whole lifetime.
        /// </summary>
        private static string _logFilePath;

        /// <summary>
        /// Appends one entry to the process log when detailed logging is configured. When it is
        /// not, the method returns without waiting on the mutex or touching the disk.
        /// </summary>
        public static void GravaWKLog(string mensagem, bool esconderPrefixo = false)
        {
            if (!CR.Common.Configuration.GerarLogsMaisDetalhados) return;

            _logWriteLocker.WaitOne();
            try
            {
                // Built once per process under the user profile. The Logs\CRClient folder is
                // created if missing, and the file is named from the process id and the first
                // write time as <pid>-dd-MM-yyyy_HH-mm-ss.log.
                if (string.IsNullOrWhiteSpace(_logFilePath))
                {
                    _logFilePath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\Logs\CRClient\";
                    Directory.CreateDirectory(_logFilePath);
                    _logFilePath = Path.Combine(_logFilePath, string.Format("{0}-{1:dd-MM-yyyy_HH-mm-ss}.log", Process.GetCurrentProcess().Id, DateTime.Now));
                }

                // Normal entries get a timestamp prefix down to ten-thousandths of a second. With
                // esconderPrefixo the message is written bare, and every entry ends with a single
                // \n.
                File.AppendAllText(_logFilePath, esconderPrefixo ? mensagem + "\n" : string.Format("{0:yyyy/MM/dd HH:mm:ss.ffff} -> {1}\n", DateTime.Now, mensagem));
            }
            catch (System.FormatException ex)
            {
                // Only FormatException is caught and shown. An I/O failure reaches the caller
                // after finally has released the mutex.
                MessageBox.Show("Erro: " + ex.Message + "\r\n");
            }
            finally
            {
                // Released in finally so a failed write never leaves the mutex held, which would
                // block every other writer.
                _logWriteLocker.ReleaseMutex();
            }
        }

        /// <summary>
        /// Folds the optional caption, the exception message and the stack trace into one entry.
        /// The parts are joined with \r\n, while the entry as a whole still ends with \n.
        /// </summary>
        public static void GravaWKLog(Exception ex, string mensagem = "")
        {
            GravaWKLog(
                (string.IsNullOrWhiteSpace(mensagem) ? "" : mensagem + "\r\n")
                + "Message: " + ex.Message + "\r\n"
                + "StackTrace: " + ex.StackTrace
                , false
                );
        }

        /// <summary>
        /// Writes an empty string with no timestamp, which gives a blank line in the log.
        /// </summary>
        public static void GravaWKLog()
        {
            GravaWKLog("", true);
        }
        #endregion

        #region Controle de versão do S.O.

        // Fora do Windows (Mono), OSVersion é a versão do kernel, não a do Windows: vale a de um Windows atual.
        private readonly static Version windowsVersion = Environment.OSVersion.Platform == PlatformID.Win32NT ? Environment.OSVersion.Version : new Version(10, 0);

        /// <summary>
        /// Switches this AppDomain's principal policy to WindowsPrincipal, then checks the current
        /// Windows identity for the Administrator role. Under UAC a process that is not elevated
        /// gets false.
        /// </summary>
        public static bool IsRunningAsAdmin()
        {
            AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        public static bool IsLessWindows7()
        {
            // True for Windows versions before 6.1: 6.0 gives true, while 6.1 and 10.0 give false.
            // Off Windows windowsVersion is 10.0, so the result there is false.
            return windowsVersion.Major < 6 || windowsVersion.Major == 6 && windowsVersion.Minor < 1;
        }

        public static bool IsWindows7()
        {
            return windowsVersion.Major == 6 && windowsVersion.Minor == 1;
        }

        public static bool IsWindows8()
        {
            return windowsVersion.Major == 6 && windowsVersion.Minor == 2;
        }

        /// <summary>
        /// Exactly one of IsVersaoRDP8 and IsVersaoRDP9 is true. Versions 6.1 and 6.2 use RDP 8.
        /// Everything else uses RDP 9, including 6.0, 6.3, 10.0 and systems other than Windows.
        /// </summary>
        public static bool IsVersaoRDP8
        {
            get { return IsWindows7() || IsWindows8(); }
        }

        public static bool IsVersaoRDP9
        {
            get { return !IsWindows7() && !IsWindows8(); }
        }
        #endregion

        #region Controle de Tela

        public static Image GetImagemUsuarioPadrao()
        {
            return Properties.Resources.ImagemUsuarioPadrao;
        }

        #endregion

        public static class Enums
        {
            /// <summary>
            /// Returns the text of the first DescriptionAttribute on the enum member, or the member
            /// name when it has none. value must be a single named member: a combined or undefined
            /// value has no matching field, so fieldInfo is null and the next call throws
            /// NullReferenceException.
            /// </summary>
            public static string GetDescription(Enum value)
            {
                var fieldInfo = value.GetType().GetField(value.ToString());

                var attributes = fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attributes != null && attributes.Any())
                {
                    return (attributes[0] as DescriptionAttribute).Description;
                }

                return value.ToString();
            }

            /// <summary>
            /// Maps a module to the name of its main program. DF, the listed modules that have no
            /// program of their own, and any unlisted value all give WKRADAR.
            /// </summary>
            internal static string GetProgramaPrincipalModulo(ModuloEnum modulo)
            {
                switch (modulo)
                {
                    case ModuloEnum.DF:
                        return "WKRADAR";
                    case ModuloEnum.CN:
                        return "Contabilidade";
                    case ModuloEnum.ES:
                        return "Estoque";
                    case ModuloEnum.FN:
                        return "Financeiro";
                    case ModuloEnum.FT:
                        return "Comercial";
                    case ModuloEnum.EF:
                        return "MTFiscal";
                    case ModuloEnum.CM:
                        return "Compras";
                    case ModuloEnum.OR:
                        return "Orcamento";
                    case ModuloEnum.GE:
                        return "GE";
                    case ModuloEnum.CL:
                        return "Conciliacao";
                    case ModuloEnum.PN:
                        return "Ponto";
                    case ModuloEnum.CP:
                        return "MTPatrimonio";
                    case ModuloEnum.FP:
                        return "Folha";
                    case ModuloEnum.IR:
                        return "IRPJ-LALUR";
                    case ModuloEnum.IN:
                        return "RadIN86";
                    case ModuloEnum.EX:
                        return "Executivo";
                    case ModuloEnum.PP:
                        return "Producao";
                    case ModuloEnum.GD:
                        return "GD";
                    case ModuloEnum.GC:
                        return "Custos.exe";
                    case ModuloEnum.CQ:
                        return "Qualidade";
                    case ModuloEnum.CE:
                        return "WKNFCe";
                    case ModuloEnum.MM:
                        return "Manutencao";
                    case ModuloEnum.CX:
                    case ModuloEnum.EC:
                    case ModuloEnum.AC:
                    case ModuloEnum.NF:
                    case ModuloEnum.RW:
                    case ModuloEnum.CF:
                    case ModuloEnum.RH:
                    default:
                        return "WKRADAR";
                }
            }

            /// <summary>
            /// Translates the service module enum to the client enum member by member. Any service
            /// value not listed falls back to DF.
            /// </summary>
            internal static ModuloEnum ToModuloEnum(CRService.Modulo modulo)
            {
                switch (modulo)
                {
                    case CRService.Modulo.DF:
                        return ModuloEnum.DF;
                    case CRService.Modulo.CN:
                        return ModuloEnum.CN;
                    case CRService.Modulo.ES:
                        return ModuloEnum.ES;
                    case CRService.Modulo.FN:
                        return ModuloEnum.FN;
                    case CRService.Modulo.FT:
                        return ModuloEnum.FT;
                    case CRService.Modulo.EF:
                        return ModuloEnum.EF;
                    case CRService.Modulo.CM:
                        return ModuloEnum.CM;
                    case CRService.Modulo.OR:
                        return ModuloEnum.OR;
                    case CRService.Modulo.GE:
                        return ModuloEnum.GE;
                    case CRService.Modulo.CL:
                        return ModuloEnum.CL;
                    case CRService.Modulo.CX:
                        return ModuloEnum.CX;
                    case CRService.Modulo.EC:
                        return ModuloEnum.EC;
                    case CRService.Modulo.AC:
                        return ModuloEnum.AC;
                    case CRService.Modulo.PN:
                        return ModuloEnum.PN;
                    case CRService.Modulo.CP:
                        return ModuloEnum.CP;
                    case CRService.Modulo.FP:
                        return ModuloEnum.FP;
                    case CRService.Modulo.IR:
                        return ModuloEnum.IR;
                    case CRService.Modulo.IN:
                        return ModuloEnum.IN;
                    case CRService.Modulo.EX:
                        return ModuloEnum.EX;
                    case CRService.Modulo.PP:
                        return ModuloEnum.PP;
                    case CRService.Modulo.GD:
                        return ModuloEnum.GD;
                    case CRService.Modulo.GC:
                        return ModuloEnum.GC;
                    case CRService.Modulo.NF:
                        return ModuloEnum.NF;
                    case CRService.Modulo.CF:
                        return ModuloEnum.CF;
                    case CRService.Modulo.CQ:
                        return ModuloEnum.CQ;
                    case CRService.Modulo.RH:
                        return ModuloEnum.RH;
                    case CRService.Modulo.CE:
                        return ModuloEnum.CE;
                    case CRService.Modulo.MM:
                        return ModuloEnum.MM;
                    case CRService.Modulo.RW:
                        return ModuloEnum.RW;
                    default: return ModuloEnum.DF;
                }

            }
        }

        public static class Mensagens
        {
            #region Mensagens de Erro
            /// <summary>
            /// Shows a modal box with the message and a final line carrying the code; for example,
            /// idMensagem 42 adds "(CodigoMensagem: 42)" after a line break. When verbose messages
            /// are configured, the exception message and stack trace go before the code, or a
            /// placeholder text if ex is null.
            /// </summary>
            private static void TratarMensagemGenerico(int idMensagem, string mensagem, string cabecalho,
                Exception ex = null, MessageBoxIcon icon = MessageBoxIcon.Error)
            {
                if (CR.Common.Configuration.GerarMensagensVerbosas)
                {
                    mensagem = string.Format("{0}\r\n - Interno: {1}\r\n - StackTrace: {2}",
                        mensagem,
                        ex?.Message ?? "Exceção não informada",
                        ex?.StackTrace ?? "Exceção não informada");
                }

                MessageBox.Show(mensagem + string.Format("{0}(CodigoMensagem: {1})", Environment.NewLine, idMensagem),
                    cabecalho,
                    MessageBoxButtons.OK,
                    icon);
            }

            /// <summary>
            /// crFault must not be null. Its Funcao and Mensagem are built into the text, and the
            /// caption gets the server-failure suffix.
            /// </summary>
            public static void TratarMensagemErroCR(int idMensagem, CRService.CRWCFFault crFault, Exception ex = null)
            {
                string mensagem = string.Format("Ocorreu uma falha ao acessar a funcionalidade {0} junto ao servidor. Justificativa: {1}", crFault.Funcao, crFault.Mensagem);
                TratarMensagemGenerico(idMensagem, mensagem, Properties.Resources.TituloTela + " - Falha no Servidor", ex, MessageBoxIcon.Error);
            }

            public static void TratarMensagemGenericoError(int idMensagem, string mensagem)
            {
                TratarMensagemGenerico(idMensagem, mensagem, Properties.Resources.TituloTela);
            }

            public static void TratarMensagemGenericoException(int idMensagem, string mensagem, Exception ex)
            {
                TratarMensagemGenerico(idMensagem, mensagem, Properties.Resources.TituloTela, ex);
            }

            /// <summary>
            /// Adds the same code suffix as the message boxes, but shows it through
            /// MensagemGenericaForm with an extra link text and target.
            /// </summary>
            public static void TratarMensagemGenericaForm(int idMensagem, string text, IWin32Window owner, string textoLink, string link)
            {
                MensagemGenericaForm form = new MensagemGenericaForm();
                form.ShowDialog(text + string.Format("{0}(CodigoMensagem: {1})", Environment.NewLine, idMensagem), owner, textoLink, link);
            }

            public static void TratarMensagemWindowsUpdateForm()
            {
                MensagemWindowsUpdateForm form = new MensagemWindowsUpdateForm();
                form.ShowDialog();
            }

            /// <summary>
            /// DownloadURL is set before AtualizaVersoes and ShowDialog run, and the call blocks
            /// until the dialog closes.
            /// </summary>
            public static void TratarMensagemAtualizacaoVersaoForm(string versaoLocal, string versaoRemota, string linkDownload, IWin32Window owner)
            {
                MensagemAtualizacaoVersaoForm form = new MensagemAtualizacaoVersaoForm()
                {
                    DownloadURL = linkDownload
                };
                form.AtualizaVersoes(versaoLocal, versaoRemota);
                form.ShowDialog(owner);
            }

            /// <summary>
            /// True only for Yes. Closing the box in any other way gives false.
            /// </summary>
            public static bool TratarMensagemPerguntaSimNao(string mensagem)
            {
                return MessageBox.Show(mensagem, Properties.Resources.TituloTela, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            }
            #endregion
        }

        public static class UserControls
        {
            public static void AbrirLink(string link)
            {
                var url = !string.IsNullOrEmpty(link) ? link : "wk.com.br";

                if (!url.Contains("://")) url = "http://" + url;

                Process.Start(new ProcessStartInfo(url));
            }

            /// <summary>
            /// The cursor changes in the WaitCursorHandler constructor. Setting it back depends on
            /// the garbage collector finalizing the returned handler.
            /// </summary>
            public static WaitCursorHandler CreateWaitCursor()
            {
                return new WaitCursorHandler();
            }

            public class WaitCursorHandler
            {
                public WaitCursorHandler()
                {
                    Cursor.Current = Cursors.WaitCursor;
                }

                /// <summary>
                /// Finalizers run on the finalizer thread at no fixed time after the object becomes
                /// unreachable, so this reset is not tied to the end of any operation.
                /// </summary>
                ~WaitCursorHandler()
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs the external installer executable with a command switch and turns its exit code
        /// into CodigosRetorno. Each call except the NI shortcut starts a process and waits for it
        /// to exit.
        /// </summary>
        public static class DALDADEXExplorerInstalador
        {
            private const string NOME_ARQUIVO_WKSEXPLORER_INSTALADOR = "DALDADEXExplorerInstalador.exe";
            /// <summary>
            /// Shared by all credentials. It is filled on first use and cleared only by Atualiza.
            /// </summary>
            private static string _passhashCriptografado;

            /// <summary>
            /// Gera um hash de senha para o usuário global, caso a senha seja modificada o Hash também será
            /// modificado, logo esse Hash será usado para gerar o token válido de acesso de linha de comando,
            /// assim todos os acessos de Usuários_Globais via linha de comando serão válidos.
            /// </summary>
            /// <returns></returns>
            private static string GetDALDADEXExplorerPassHashCriptografado(Credentials credentials)
            {
                // Computes and stores the encrypted hash only when the cache is null or empty.
                // Later calls return the stored value, even for different credentials.
                return string.IsNullOrEmpty(_passhashCriptografado)
                    ? _passhashCriptografado = Security.Encrypt(DataProvider.CRServiceDataProvider.CreateDALDADEXExplorerPassHash(credentials))
                    : _passhashCriptografado;
            }

            /// <summary>
            /// Builds the command line as the switch followed by the options, starts the installer
            /// and waits for it. When running through the NI folder, no process is started and OK
            /// is returned.
            /// </summary>
            private static ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno ExecutaInstalador(string comando, bool executarComoAdministrador = false, Credentials credentials = null)
            {
                // Se está rodando através da NI pelo DALDADEX, nem precisa mexer com o DALDADEXExplorer.
                if (CR.Common.Helper.ExecutandoAtravesPastaNI())
                {
                    Helper.GravaWKLog("[INFO] Executando através da Nova Interface, logo não chamamos o DALDADEXExplorerInstalador!");
                    return ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno.OK;
                }

                using (Process instalador = new Process())
                {
                    var opcoes = string.Empty;
                    // Without credentials, opcoes stays empty, so the arguments are just the
                    // switch followed by one space.
                    if (credentials != null)
                    {
                        // The encrypted username and the cached pass hash, separated by one space.
                        opcoes = Security.Encrypt(credentials.Username) + " " + GetDALDADEXExplorerPassHashCriptografado(credentials);
                    }

                    // The installer is always the fixed file name inside the configured installer
                    // folder.
                    var caminhoInstalador = Path.Combine(ConfiguracaoWKExplorerRepository.CaminhoPadraoDALDADEXExplorerInstalador, NOME_ARQUIVO_WKSEXPLORER_INSTALADOR);
                    // executarComoAdministrador also sets UseShellExecute. A call that does not
                    // ask for elevation therefore starts the file directly, and Verb has no
                    // effect.
                    instalador.StartInfo = new ProcessStartInfo
                    {
                        Arguments = comando + " " + opcoes,
                        FileName = caminhoInstalador,
                        UseShellExecute = executarComoAdministrador,
                        Verb = "runas", //serve para deixar o aplicativo rodando como administrador (SOMENTE com UseShellExecute = true)
                    };

                    try
                    {
                        instalador.Start();
                        // Blocks the calling thread until the installer exits. When called from a
                        // click, that is the UI thread.
                        instalador.WaitForExit();
                        // A defined exit code is returned as its enum member. An undefined one,
                        // say 99, is logged and still cast, so callers can receive a value outside
                        // the named members.
                        if (Enum.IsDefined(typeof(ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno), instalador?.ExitCode))
                        {
                            return (ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno)instalador?.ExitCode;
                        }
                        else
                        {
                            Helper.GravaWKLog(string.Format("Erro inesperado ao tentar instalar o serviço \"ELDETEC Explorer\".\nCódigo de Erro: {0}", instalador?.ExitCode));
                            return (ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno)(instalador?.ExitCode);
                        }
                    }
                    catch (Win32Exception ex)
                    {
                        // ERROR_CANCELLED comes from declining the elevation prompt, and the call
                        // then reports SemPermissao. The message turns the switch into words by
                        // dropping slashes and turning underscores into spaces, so /instalar
                        // becomes instalar.
                        if (ex.NativeErrorCode == ERROR_CANCELLED)
                        {
                            MessageBox.Show("Não foi possível " + comando.Replace("/", "").Replace("_", " ") + " o serviço DALDADEXExplorer, pois o usuário cancelou a requisição para executar como administrador.", Properties.Resources.TituloTela);
                            return ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno.SemPermissao;
                        }
                        // Any other Win32 start failure is logged and reported as
                        // ErroDesconhecido. Exceptions of other types reach the caller.
                        Helper.GravaWKLog(ex, "Erro ao executar o DALDADEXExplorerInstalador (" + comando + ").");
                    }
                    return ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno.ErroDesconhecido;
                }
            }

            public static bool ServicoInstalado()
            {
                // Any code other than ServicoNaoInstalado counts as installed. That includes OK
                // from the NI shortcut, SemPermissao and ErroDesconhecido.
                return (ExecutaInstalador("/verificar_instalado")) != ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno.ServicoNaoInstalado;
            }

            /// <summary>
            /// Runs the install switch elevated with the user's credentials. The click handler
            /// compares the result with Instalado.
            /// </summary>
            public static ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno Instalar(Credentials credentials)
            {
                return ExecutaInstalador("/instalar", true, credentials);
            }

            /// <summary>
            /// The order matters. The hash cache is cleared first so the new credentials produce a
            /// fresh hash, and the configuration is updated without elevation. Only then is the
            /// version checked and, if outdated, the service updated with elevation.
            /// </summary>
            public static void Atualiza(Credentials credentials)
            {
                _passhashCriptografado = null;

                // A configuration failure shows a message and stops before the version check.
                if (ExecutaInstalador("/atualizar_configuracoes", executarComoAdministrador: false, credentials: credentials) == ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno.FalhaAtualizacaoConfiguracao)
                {
                    MessageBox.Show("Não foi possível atualizar as configurações do serviço.", Properties.Resources.TituloTela);
                    return;
                }

                if (ExecutaInstalador("/verificar_atualizacao") == ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno.ServicoDesatualizado)
                {
                    // Only a deleted service gets a message. Any other result of the elevated
                    // update is ignored.
                    if (ExecutaInstalador("/atualizar", true, credentials) == ConfiguracaoDALDADEXExplorerInstalador.CodigosRetorno.ServicoDeletadoIndevidamente)
                    {
                        MessageBox.Show("Não foi possível atualizar o serviço DALDADEXExplorer pois ele foi deletado indevidamente.", Properties.Resources.TituloTela);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Command-line options of the form /key:value, parsed once by Parse into a static
        /// dictionary that every accessor reads. A key with no entry reads as an empty string.
        /// </summary>
        public static class Argumentos
        {
            private static readonly string KEY_CREDENCIAIS = "yZ5dDs";
            private static readonly string KEY_TIPO_FUNCAO = "igFODY";
            private static readonly string KEY_ID = "d6pD3a";
            private static readonly string KEY_EXECUTAVEL = "Pr91Bq";
            private static readonly string KEY_INTEGRACAO = "jKAvyP";
            private static readonly string KEY_PARAMETROS_EXE = "YxTxMp";
            private static readonly string KEY_SESSAO_USUARIO = "L";
            private static readonly string KEY_EVENTO_NOVA_INTERFACE = "69brC4";
            /// <summary>
            /// The key is the shortest text after a slash up to the next colon, and the value is
            /// the rest, so "/ab:c:d" gives key ab and value c:d. The pattern is not anchored, so
            /// text before the slash is ignored. An argument with no colon, or nothing after it,
            /// does not match.
            /// </summary>
            private static readonly string REGEX_ARGUMENTOS = "/(?<key>.+?):(?<value>.+)";
            private static readonly char[] SEPARADOR_USUARIO_SENHA = { '@' };
            private static readonly byte CYPHER = 139;
            /// <summary>
            /// Only its length is used, passed to Decrypt together with CYPHER.
            /// </summary>
            private static readonly string PREFIX = "PARAM_CR_CLIENT_";
            private static readonly System.Collections.Generic.Dictionary<string, string> argsInicializacao = new System.Collections.Generic.Dictionary<string, string>();

            /// <summary>
            /// Clears earlier results first, so calling it again replaces all options. Arguments
            /// that do not match are skipped, and a key that appears twice makes Add throw
            /// ArgumentException.
            /// </summary>
            public static void Parse(string[] args)
            {
                argsInicializacao.Clear();

                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(REGEX_ARGUMENTOS);

                foreach (var arg in args)
                {
                    var match = regex.Match(arg);
                    if (match.Success)
                    {
                        // Groups[1] and Groups[2] are the named groups key and value. They get
                        // those numbers in that order because the pattern has no unnamed groups.
                        argsInicializacao.Add(match.Groups[1].Value, match.Groups[2].Value);
                    }
                }
            }

            public static bool TemLoginParametros()
            {
                return argsInicializacao.ContainsKey(KEY_CREDENCIAIS);
            }


            /// <summary>
            /// A missing key gives an empty string, never null.
            /// </summary>
            public static string GetValor(string chave)
            {
                string value;

                if (!argsInicializacao.TryGetValue(chave,out value))
                {
                    return "";
                }

                return value;
            }


            /// <summary>
            /// Rebuilds the options for the child executable as -&lt;key&gt;"&lt;value&gt;" items
            /// joined by spaces, in a fixed order. The order is: function type, executable with any
            /// extra options, the stored parameters, id, integration, session, event.
            /// </summary>
            public static string GetParametrosWKCSCR()
            {
                System.Collections.Generic.List<string> argumentos = new System.Collections.Generic.List<string>();

                if (!string.IsNullOrEmpty(TipoFuncao))
                {
                    argumentos.Add("-" + KEY_TIPO_FUNCAO +  "\"" + TipoFuncao +  "\"");
                }

                if (!string.IsNullOrEmpty(Executavel))
                {
                    argumentos.Add("-" + KEY_EXECUTAVEL + "\"" + Executavel + "\"");

                    // Extra options are forwarded only when an executable is given. The filter
                    // leaves out the standard keys but not integration, session and event. Those
                    // are added again below in the same form, and Distinct then removes the
                    // copies.
                    foreach (var arg in argsInicializacao.Where(x => !EhParametroPadrao(x.Key)))
                    {
                        argumentos.Add("-" + arg.Key + "\"" + arg.Value + "\"");
                    }
                }

                if (!string.IsNullOrEmpty(ParametrosExe))
                {
                    Helper.GravaWKLog("ParametrosExe do DB: " + ParametrosExe);
                    // Semicolons become option separators, so "a;b" turns into "a -b" and then "-a
                    // -b". A leading semicolon, as in ";a", would give " -a", so that prefix is
                    // cut to avoid an empty option.
                    var parametros = ParametrosExe.Replace(";", " -");

                    Helper.GravaWKLog("ParametrosExe do DB após replace: " + parametros);

                    if (parametros.StartsWith(" -"))
                    {
                        parametros =  parametros.Substring(2);
                    }

                    argumentos.Add("-" + parametros);
                }

                if (!string.IsNullOrEmpty(ID))
                {
                    argumentos.Add("-" + KEY_ID + "\"" + ID + "\"");
                }

                if (!string.IsNullOrEmpty(DMCIntegracao))
                {
                    argumentos.Add("-" + KEY_INTEGRACAO + "\"" + DMCIntegracao + "\"");
                }

                if (!string.IsNullOrEmpty(SessaoUsuario))
                {
                    argumentos.Add("-" + KEY_SESSAO_USUARIO + "\"" + SessaoUsuario + "\"");
                }

                if (!string.IsNullOrEmpty(EventoNovaInterface))
                {
                    argumentos.Add("-" + KEY_EVENTO_NOVA_INTERFACE + "\"" + EventoNovaInterface + "\"");
                }

                // Distinct keeps the first copy and the original order, so a duplicate made by the
                // forwarding loop appears once.
                argumentos = argumentos.Distinct().ToList();

                return string.Join(" ", argumentos);
            }

            private static bool EhParametroPadrao(string key)
            {
                return key == KEY_CREDENCIAIS
                    || key == KEY_TIPO_FUNCAO
                    || key == KEY_EXECUTAVEL
                    || key == KEY_ID
                    || key == KEY_PARAMETROS_EXE;
            }

            /// <summary>
            /// Decrypts the credentials option and splits it at the first @ only, so "u@p@q" gives
            /// user u and password p@q. With no @, the whole text is the user and Senha is empty.
            /// </summary>
            public static string Usuario
            { 
                get
                {
                    var credenciais = GetValor(KEY_CREDENCIAIS);
                    var credenciaisDecriptadas = CR.Common.Security.Decrypt(credenciais, CYPHER, PREFIX.Length);
                    var credenciaisSeparadas = credenciaisDecriptadas.Split(SEPARADOR_USUARIO_SENHA, 2);
                    return credenciaisSeparadas[0];
                }
            }
            public static string Senha
            {
                get
                {
                    var credenciais = GetValor(KEY_CREDENCIAIS);
                    var credenciaisDecriptadas = CR.Common.Security.Decrypt(credenciais, CYPHER, PREFIX.Length);
                    var credenciaisSeparadas = credenciaisDecriptadas.Split(SEPARADOR_USUARIO_SENHA, 2);
                    return credenciaisSeparadas.Length > 1 ? credenciaisSeparadas[1] : string.Empty;
                }
            }

            /// <summary>
            /// The raw encrypted option, returned without decrypting.
            /// </summary>
            public static string CredenciaisCripto { get { return GetValor(KEY_CREDENCIAIS); } }

            public static string TipoFuncao { get { return GetValor(KEY_TIPO_FUNCAO); } }

            public static string Executavel { get { return GetValor(KEY_EXECUTAVEL); } }

            public static string ID { get { return GetValor(KEY_ID); } }

            public static string ParametrosExe { get { return GetValor(KEY_PARAMETROS_EXE); } }

            public static string DMCIntegracao { get { return GetValor(KEY_INTEGRACAO); } }

            public static string SessaoUsuario { get { return GetValor(KEY_SESSAO_USUARIO); } }
            public static string EventoNovaInterface { get { return GetValor(KEY_EVENTO_NOVA_INTERFACE); } }
        }

        // Código de erro para quando o usuário não aceita executar uma aplicação como administrador no Vista +
        private const int ERROR_CANCELLED = 1223;   
    }
}
