/*
 * Entry point that lets only one process with arguments act as the pipe server. Such a process
 * tries to take a named mutex at once. If it fails, it connects to the pipe "CRPipe" as a client,
 * sends its arguments or a stop command, and exits. If it wins, it starts a background pipe loop,
 * watches its parent process and runs CRClientMainForm. The loop hands each received argument list
 * to the open form through Invoke on the UI thread, and ApplicationExit releases the mutex. With
 * no arguments, none of this happens and the form simply runs.
 */
using CRClient.Extensions;
using CRClient.Utils;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO.Pipes;
using System.IO;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Timers;
using System.Threading;
using CRClient.Properties;
using Mutex = MutexWindows.Mutex;

namespace CRClient
{
    public static class Program
    {
        private const string NOME_EVENTO_DESCONEXAO_NOVA_INTERFACE = "desconectado";

        private const string KEY_EVENTO_NOVA_INTERFACE = "69brC4";

        /// <summary>
        /// Sent instead of arguments by a disconnect-signal process. The server loop compares the
        /// whole received string with it, and on a match it calls Sair and leaves the loop.
        /// </summary>
        private const string COMANDO_FINALIZAR_THREAD_SERVIDOR_PIPE = "/finalizar_thread_servidor_pipe";

        /// <summary>
        /// System-wide named mutex: whichever process holds it is the pipe server. Ownership is
        /// taken only through WaitOne in ExecutaClientNormal.
        /// </summary>
        private static readonly Mutex _mutexInstance = new Mutex(false, "2D670983-41AC-4FD9-80FD-C33765FB61E0");

        /// <summary>
        /// Passed as the instance limit of every NamedPipeServerStream on CRPipe. With 1, only one
        /// server instance can exist at a time.
        /// </summary>
        private static readonly int NUMERO_MAXIMO_INSTANCIAS_SERVIDORES = 1; // Durante o desenvolvimento é bom alterar este valor temporariamente para 10 para poder realizar testes experimentais sem que um encerre o outro.

        /// <summary>
        /// Client-side Connect timeout. While the server loop is busy, for example waiting for an
        /// RDP connection, no instance is listening, so the client gives up after 100 ms and exits
        /// without delivering its arguments.
        /// </summary>
        private static readonly int TEMPO_MAXIMO_ESPERA_CONEXAO_PIPE_MILISEGUNDOS = 100;

        /// <summary>
        /// Logging interval used while the pipe thread waits for RDP. A 12-second wait produces two
        /// log lines.
        /// </summary>
        private static readonly uint INTERVALO_LOG_CONEXAO_RDP_MILISEGUNDOS = 5000;             //  5 segundos

        /// <summary>
        /// Windows Forms and the COM controls hosted on the form need the UI thread to be
        /// single-threaded.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // As the suite's other programs: dates dd/MM/yyyy, whatever the machine's language.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("pt-BR");

            try
            {
                ExecutaClientNormal(args);
            }
            catch (Exception e)
            {
                // Any exception escaping startup is logged whole, with type and stack rather than
                // just Message, and then reported to the user.
                Helper.GravaWKLog(string.Format("[EXCEPTION] {0}", e));

                Helper.Mensagens.TratarMensagemGenericoException(515396, "Ocorreu uma falha não identificada, ao tentar iniciar a aplicação " + Resources.TituloTela + ".", e);
            }
        }

        /// <summary>
        /// Releases the mutex, logs only the message of any failure and swallows it. Called from
        /// ApplicationExitHandler, and by a disconnect-signal process that ended up holding the
        /// mutex.
        /// </summary>
        private static void LiberaMutex()
        {
            Helper.GravaWKLog("[INFO] Antes de liberar o mutex!"); // Não há previsão para quando o mutex será liberado, sendo assim, escrevemos no log antes e após.
            
            try
            {
                _mutexInstance.ReleaseMutex();
            }
            catch (Exception e)
            {
                Helper.GravaWKLog(string.Format("[EXCEPTION] {0}", e.Message));
            }

            Helper.GravaWKLog("[INFO] Após liberar o mutex!");
        }

        /// <summary>
        /// Runs on a pool task for the life of the server. Each pass opens a fresh inbound pipe
        /// instance, waits for one client, reads a single string and disposes the instance, so
        /// clients are served strictly one at a time.
        /// </summary>
        private static void IniciaServidorPipe()
        {
            Helper.GravaWKLog("[INFO] Thread do servidor pipe criada!");

            while(true)
            {
                using (var pipeServer = new NamedPipeServerStream("CRPipe", PipeDirection.In, NUMERO_MAXIMO_INSTANCIAS_SERVIDORES))
                {
                    Helper.GravaWKLog("[INFO] Aguardando conexão pelo cliente");

                    pipeServer.WaitForConnection();

                    var ss = new StreamString(pipeServer);

                    string arg = ss.ReadString();

                    // Credentials as they were before parsing, kept so the code can tell
                    // afterwards whether this message brought new ones.
                    string cred = Helper.Argumentos.CredenciaisCripto;

                    bool loginOK = true;

                    // An empty string, such as the one ParentProcessExited sends, is read and
                    // discarded. So is any message that arrives before the main form exists.
                    if (!string.IsNullOrEmpty(arg) && Application.OpenForms.Count > 0)
                    {
                        // Splits on commas, undoing the join done by the client, so a comma inside
                        // a single argument turns it into two.
                        Helper.Argumentos.Parse(arg.Split(','));
                        
                        Helper.GravaWKLog("[INFO] Argumentos cliente: " + arg);
                        
                        // Only the first open form is used. If it is not a CRClientMainForm, the
                        // cast gives null and the message is dropped.
                        CRClientMainForm frm = (Application.OpenForms[0] as CRClientMainForm);

                        // Calls on the form must go through Invoke from this thread. When
                        // InvokeRequired is false, as before the handle exists, the message is
                        // dropped.
                        if(frm != null && frm.InvokeRequired)
                        {
                            if(arg == COMANDO_FINALIZAR_THREAD_SERVIDOR_PIPE)
                            {
                                frm.Invoke(new Sair_Delegated(frm.Sair));
                                // Invoke is synchronous, so Sair has finished before the break.
                                // Leaving the loop disposes the pipe and ends the task.
                                break;
                            }
                            else
                            {
                                if (Helper.Argumentos.CredenciaisCripto != cred) // Significa que estas credenciais não eram parte daquelas passadas pela linha de comando quando o processo foi inicializado.
                                {
                                    // Invoke returns the delegate's bool boxed as object. A false
                                    // result skips both the RDP wait and the ChamarWKCSCR call.
                                    loginOK = Convert.ToBoolean(frm.Invoke(new EfetuaLoginLinhaComando_Delegated(frm.EfetuaLoginLinhaComando)));
                                }

                                if (loginOK)
                                {
                                    Helper.GravaWKLog("[INFO] Verificando se já há uma conexão RDP sendo realizada");

                                    // This timer only logs; it fires on a pool thread and has no
                                    // effect on the wait below.
                                    var timer2 = new System.Timers.Timer(INTERVALO_LOG_CONEXAO_RDP_MILISEGUNDOS);

                                    timer2.Elapsed += (sender, e) => Helper.GravaWKLog("[INFO] Estabelecendo conexão RDP...");

                                    timer2.Start();

                                    // Polls the form on the UI thread about once a millisecond
                                    // until RealizandoConexaoRDP returns false. Meanwhile the one
                                    // pipe instance stays occupied, and new clients time out.
                                    while ((bool)frm.Invoke(new RealizandoConexaoRDP_Delegated(frm.RealizandoConexaoRDP)))
                                    {
                                        Thread.Sleep(1);
                                    }

                                    timer2.Stop();

                                    Helper.GravaWKLog("[INFO] Chamando o WKCSCR");
                                    
                                    // Reached only once no RDP connection is in progress.
                                    frm.Invoke(new WKCSCR_Delegated(frm.ChamarWKCSCR));
                                }
                            }
                        }
                    }
                }

                // Short pause before the next pipe instance is created.
                Thread.Sleep(1);
            }

            // Reached only through the stop command's break; otherwise the loop ends only by an
            // exception.
            Helper.GravaWKLog("[INFO] Thread do servidor pipe encerrada!");
        }
        
        /// <summary>
        /// Registered only in the server process, so no other process releases the mutex here.
        /// </summary>
        private static void ApplicationExitHandler(object sender, EventArgs e)
        {
            Helper.GravaWKLog("[INFO] [ApplicationExitHandler] Antes de liberar o mutex!"); // Não há previsão para quando o mutex será liberado, sendo assim, escrevemos no log antes e após.
            
            LiberaMutex();

            Helper.GravaWKLog("[INFO] [ApplicationExitHandler] Processo ELDETEC.CR servidor encerrado!");
        }

        /// <summary>
        /// The argument must equal the literal exactly; any difference in case or any extra text
        /// makes it an ordinary argument.
        /// </summary>
        private static bool EhEventoDesconexaoNovaInterface(string[] args)
        {
            return args.Contains("/69brC4:desconectado");
        }

        /// <summary>
        /// Decides this process's role from its arguments and the mutex. It then either forwards
        /// and returns or becomes the server. With no arguments it skips both the mutex and the
        /// pipe, so several argument-less instances can run side by side.
        /// </summary>
        private static void ExecutaClientNormal(string[] args)
        {
            if (args.Any())
            {
                bool thisProcessSignalsToServerProcessItMustStop = false;

                thisProcessSignalsToServerProcessItMustStop = EhEventoDesconexaoNovaInterface(args);

                if (thisProcessSignalsToServerProcessItMustStop)
                {
                    Helper.GravaWKLog("[INFO] Este processo é responsável por sinalizar a thread do processo agindo como servidor pipe que ela deve ser finalizada!");
                }

                try
                {
                    //Tentamos nos apossar do mutex, timeout igual a 0 tentar pegar o mutex imediatamente. Retorna verdadeiro ao se apossar do mutex e retorna falso caso não consiga.
                    if (!_mutexInstance.WaitOne(TimeSpan.Zero, false)) // Se não conseguimos nos apossar do mutex é porque outro processo o retém.
                    {
                        // Neste ponto sabemos que há uma instância do ELDETEC.CR já servindo como servidor pipe.

                        using (var pipeClient = new NamedPipeClientStream(".", "CRPipe", PipeDirection.Out, PipeOptions.None, TokenImpersonationLevel.Impersonation))
                        {
                            try
                            {
                                // Waits at most 100 ms. If the holder is not listening, this
                                // process logs the failure and exits, and its arguments are lost.
                                pipeClient.Connect(TEMPO_MAXIMO_ESPERA_CONEXAO_PIPE_MILISEGUNDOS);
                            }
                            catch (IOException ioe)
                            {
                                Helper.GravaWKLog(string.Format("[IOEXCEPTION] {0}", ioe.Message));

                                Application.Exit();

                                return;
                            }
                            catch (TimeoutException toe)
                            {
                                Helper.GravaWKLog(string.Format("[TIMEOUT_EXCEPTION] {0}", toe.Message));

                                Application.Exit();

                                return;
                            }

                            var ss = new StreamString(pipeClient);

                            if (thisProcessSignalsToServerProcessItMustStop)
                            {
                                Helper.GravaWKLog("[INFO] Já existia uma instância do ELDETEC.CR agindo como servidor pipe, enviando o comando para finalizá-la!");

                                ss.WriteString(COMANDO_FINALIZAR_THREAD_SERVIDOR_PIPE);
                            }
                            else
                            {
                                Helper.GravaWKLog("[INFO] Enviando os argumentos da NI ao processo servidor pipe!");

                                // Arguments joined with commas for the server to split again. For
                                // example, ["/x:1", "/y:2"] is sent as "/x:1,/y:2".
                                ss.WriteString(string.Join(",", args));
                            }
                        }

                        Helper.GravaWKLog("[INFO] Terminando o processo!");

                        // Application.Run has not been called on this path, so the return from
                        // Main is what ends the process.
                        Application.Exit();

                        return;
                    }
                }
                catch(AbandonedMutexException)
                {
                    // No return here: after an abandoned mutex, execution continues below as the
                    // owner. The process becomes the server, or for a disconnect signal it
                    // releases the mutex and exits.
                    Helper.GravaWKLog("[ABANDONED_MUTEX_EXCEPTION] O processo que assumiu o controle do mutex foi encerrado sem o liberar!");
                }
                catch (Exception e)
                {
                    Helper.GravaWKLog(string.Format("[EXCEPTION] {0}", e.Message));

                    Application.Exit();

                    return;
                }

                // A disconnect signal that got the mutex found no server to stop, so it gives the
                // mutex back and exits.
                if (thisProcessSignalsToServerProcessItMustStop)
                {
                    Helper.GravaWKLog("[INFO] Nos apossamos do mutex já que nenhum processo o mantinha!");

                    LiberaMutex();

                    Helper.GravaWKLog("[INFO] Mutex liberado uma vez que este processo será fechado!");

                    Application.Exit();

                    return;
                }

                // Registered before the pipe task and the form start, so the mutex is released
                // when Application exits.
                Application.ApplicationExit += new EventHandler(ApplicationExitHandler);

                // Logs the arguments from index 1 onward; with a single argument the logged list
                // is empty.
                Helper.GravaWKLog("[INFO] Argumentos servidor: " + string.Join(" ", args, 1, args.Length - 1));

                // A partir deste ponto temos certeza que somos o processo servidor.

                Task taskA = new Task(IniciaServidorPipe);

                // Started before the form exists, so any message that arrives until then is
                // discarded by the OpenForms check.
                taskA.Start();

                Helper.GravaWKLog(string.Format("[INFO] Processo servidor com PID {0}", Process.GetCurrentProcess().Id));

                #region "Processo pai handle"

                // Reads the parent PID from /proc. If that fails, for example off Linux, the PID
                // is -1 and parent monitoring is skipped.
                var parentProcId = Process.GetCurrentProcess().ParentProcessId();

                if (parentProcId != -1)
                {
                    var parentProc = Process.GetProcessById(parentProcId);

                    Helper.GravaWKLog(string.Format("[INFO] Processo pai do servidor. ID {0} | {1}", parentProc.Id, parentProc.ProcessName));

                    // Exited is raised only when EnableRaisingEvents is true.
                    parentProc.EnableRaisingEvents = true;

                    parentProc.Exited += new EventHandler(ParentProcessExited);
                }

                #endregion
            }

            Application.EnableVisualStyles();

            Application.SetCompatibleTextRenderingDefault(false);

            // Parses the full argument list, including the first argument that the log above left
            // out, and also runs in the argument-less case.
            Helper.Argumentos.Parse(args);

            // Blocks in the UI message loop until the application exits; ApplicationExit then
            // releases the mutex.
            Application.Run(new CRClientMainForm());
        }

        /// <summary>
        /// Runs on a non-UI thread of the server process itself. It connects to its own pipe and
        /// then closes the application.
        /// </summary>
        private static void ParentProcessExited(object sender, EventArgs e)
        {
            Helper.GravaWKLog("[INFO] Processo WKRadar7 encerrado!");
            
            // Notifica ao processo servidor pipe que ele deve finalizar.

            using (var pipeClient = new NamedPipeClientStream(".", "CRPipe", PipeDirection.Out, PipeOptions.None, TokenImpersonationLevel.Impersonation))
            {
                try
                {
                    // Same 100 ms limit as the client path. If the pipe loop is busy, the timeout
                    // is only logged.
                    pipeClient.Connect(TEMPO_MAXIMO_ESPERA_CONEXAO_PIPE_MILISEGUNDOS);

                    var ss = new StreamString(pipeClient);

                    // IniciaServidorPipe ignores an empty string, so this write only completes the
                    // loop's current wait. The shutdown itself comes from Application.Exit below.
                    ss.WriteString(string.Empty);
                }
                catch (TimeoutException toe)
                {
                    Helper.GravaWKLog(string.Format("[TIMEOUT_EXCEPTION] {0}", toe.Message));
                }
            }

            // Este evento chega noutra thread, e no Mono Application.Exit só encerra o laço de mensagens da thread que o chama.
            Form frm = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (frm != null && frm.InvokeRequired) frm.Invoke(new Action(Application.Exit)); else Application.Exit();
        }

        /// <summary>
        /// Delegate types for Control.Invoke. Results come back as object, hence the casts in
        /// IniciaServidorPipe.
        /// </summary>
        private delegate bool EfetuaLoginLinhaComando_Delegated();
        private delegate bool RealizandoConexaoRDP_Delegated();
        private delegate void Sair_Delegated();
        private delegate void WKCSCR_Delegated();
    }
}
