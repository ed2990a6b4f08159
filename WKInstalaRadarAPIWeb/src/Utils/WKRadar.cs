/*
 * Wraps the outside work the installer needs. It runs command lines with captured output and a
 * timeout, checks Windows credentials by starting a process under them, and reads or writes values
 * under the product's registry key in the 32-bit view. Run is the path most calls take. In its
 * default mode, a non-zero exit code or any standard error text becomes a ProcessRunException, and
 * an overrun becomes a ProcessTimeoutException; both carry the command and arguments for logging.
 * Before a credential check, the account name is split into domain and user, and the password is
 * copied into a SecureString.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Security;
using System.Windows.Forms;
using Process = MaquinaWindows.Process;
using RegistryKey = MaquinaWindows.RegistryKey;

namespace WKInstalaRadarAPIWeb.Utils
{
    static class WKRadar
    {
        private static readonly int TIMEOUT = 600000; // 10 min
        /// <summary>
        /// Required account name, compared case-insensitively by Helper.EfetuaValidacoes with the
        /// part of the name after any backslash.
        /// </summary>
        public static readonly string NOME_USUARIO = "WKRADAR";

        /// <summary>
        /// Thrown by Run in default mode when the command finishes but exits non-zero or writes to
        /// standard error. It keeps the captured output, the error text and the exit code, which
        /// Helper.AtivarIIS filters on.
        /// </summary>
        public class ProcessRunException : Exception
        {
            public string Description { get; set; }
            public string Command { get; set; }
            public string Args { get; set; }
            public string MsgOutput { get; set; }
            public string MsgError { get; set; }
            public int ExitCode { get; set; }

            public ProcessRunException(string message, string description, string command,
                string args, string msgOutput, string msgError, int exitCode) : base(message)
            {
                Description = description;
                Command = command;
                Args = args;
                MsgOutput = msgOutput;
                MsgError = msgError;
                ExitCode = exitCode;
            }
        }

        /// <summary>
        /// Thrown by Run in default mode when the process, or either of its output streams, does
        /// not finish within the timeout; Timeout holds that limit in milliseconds.
        /// </summary>
        public class ProcessTimeoutException : Exception
        {
            public string Description { get; set; }
            public string Command { get; set; }
            public string Args { get; set; }
            public int Timeout { get; set; }

            public ProcessTimeoutException(string message, string description, string command, string args, int timeout)
                : base(message)
            {
                Description = description;
                Command = command;
                Args = args;
                Timeout = timeout;
            }
        }

        /// <summary>
        /// Reads the install path from the 32-bit view, using Path_x64 when bx64 is set, and
        /// ensures a trailing separator: C:\App becomes C:\App\. A missing or empty value returns
        /// an empty string.
        /// </summary>
        public static string GetEmpresarialDirectory(bool bx64 = false)
        {
            string empresarialDirectory = Utils.Helper.ReadRegistryKey<string>(@"SOFTWARE\WOW6432Node\ELDETEC Sistemas\Radar Empresarial", bx64 ? "Path_x64" : "Path");

            if (String.IsNullOrEmpty(empresarialDirectory))
            {
                return string.Empty;
            }

            var result = empresarialDirectory.ToString();

            if (!result.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                result += Path.DirectorySeparatorChar;
            }
            return result;
        }

        public static bool EhAmbienteWK()
        {
            // Compares the stored value with a fixed string using ordinal, case-sensitive
            // equality; a missing key or value reads as null and gives false.
            string wkGuid = Utils.Helper.ReadRegistryKey<string>(@"SOFTWARE\WOW6432Node\ELDETEC Sistemas", "A72B2C42-5C43-4291-8248-990713E19AF9");
            return wkGuid == "728C5E46-59F9-4ABF-B38B-3FD26B5F9795";
        }

        public static Version GetAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// Returns true once Start returns without throwing. Any exception, whether from splitting
        /// the name, building the password or starting the process, gives false. The started shell
        /// is neither waited on nor read.
        /// </summary>
        public static bool ValidateUsernamePassword(string usuario, string senha)
        {
            try
            {
                var user = GetUser(usuario, senha);

                // Research shows that passing creds in a login operation causes either cmd or powershell to fail,
                // so here I start an innocuous process (the shell) that he is hardly going to fail;
                using (var process = new Process())
                {
                    process.StartInfo.FileName = "cmd";
                    process.StartInfo.Arguments = "";
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    // Domain stays null for a plain name that has neither @ nor a backslash.
                    process.StartInfo.Domain = user.Domain;
                    process.StartInfo.UserName = user.Name;
                    process.StartInfo.Password = user.Password;

                    process.Start();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        private class User
        {
            public string Domain { get; set; }
            public string Name { get; set; }
            public SecureString Password { get; set; }
        }

        private static User GetUser(string usuario, string senha)
        {
            var user = new User();

            if (usuario.Contains(@"@"))
            {
                string[] parts = usuario.Split('@');
                user.Domain = parts[1];
                user.Name = parts[0];
            }
            else if (usuario.Contains(@"\"))
            {
                string[] parts = usuario.Split('\\');
                user.Domain = parts[0];
                user.Name = parts[1];
            }
            else
            {
                user.Name = usuario;
            }

            var password = new SecureString();
            foreach (char c in senha)
            {
                password.AppendChar(c);
            }
            user.Password = password;

            return user;
        }

        /// <summary>
        /// The shorter overloads fill in an empty argsPassword and the TIMEOUT default, then call
        /// the full overload.
        /// </summary>
        public static string Run(string description, string command, string args, bool Windows = false)
        {
            return Run(description, command, args, "", TIMEOUT, Windows);
        }

        public static string Run(string description, string command, string args, string argsPassword, bool Windows = false)
        {
            return Run(description, command, args, argsPassword, TIMEOUT, Windows);
        }

        public static string Run(string description, string command, string args, int timeout, bool Windows = false)
        {
            return Run(description, command, args, "", timeout, Windows);
        }

        /// <summary>
        /// Windows selects a visible console and lenient handling: errors and exit codes are
        /// ignored, and a timeout returns an empty string without killing the process. Otherwise,
        /// output is returned only when the process exits cleanly within the timeout.
        /// </summary>
        public static string Run(string description, string command, string args, string argsPassword, int timeout, bool Windows = false)
        {
            using (var process = new Process())
            {
                process.StartInfo.FileName = command;
                process.StartInfo.Arguments = args;
                if (!Windows)
                {
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                else
                {
                    process.StartInfo.CreateNoWindow = false;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                }
                process.StartInfo.Verb = "runas";

                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.StandardOutputEncoding = Encoding.GetEncoding(850);
                process.StartInfo.StandardErrorEncoding = Encoding.GetEncoding(850);
                StringBuilder sbOutput = new StringBuilder();
                StringBuilder sbError = new StringBuilder();

                using (AutoResetEvent outputWaitHandle = new AutoResetEvent(false))
                using (AutoResetEvent errorWaitHandle = new AutoResetEvent(false))
                {
                    // Lines are collected asynchronously. A null Data marks the end of the stream
                    // and releases the matching handle, so the final waits guarantee every line
                    // was appended before the builders are read.
                    process.OutputDataReceived += (sender, e) => {
                        if (e.Data == null)
                        {
                            // set null event to allow full logic process
                            outputWaitHandle.Set();
                        }
                        else
                        {
                            sbOutput.AppendLine(e.Data);
                        }
                    };
                    process.ErrorDataReceived += (sender, e) =>
                    {
                        if (e.Data == null)
                        {
                            // set null event to allow full logic process
                            errorWaitHandle.Set();
                        }
                        else
                        {
                            sbError.AppendLine(e.Data);
                        }
                    };

                    // run command
                    try
                    {
                        process.Start();
                    }
                    catch (Exception e)
                    {
                        // Tratamos porque em alguns clientes estava dando erro quando chamava a dism.exe, por algum motivo estava retornando 1
                        return e.Message;
                    }

                    // Asynchronous reading can only begin after Start; until these calls are made,
                    // the handlers above never fire.
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();

                    // Each of the three waits gets the full timeout, so the worst case is about
                    // three times timeout before giving up.
                    if (process.WaitForExit(timeout) && outputWaitHandle.WaitOne(timeout) && errorWaitHandle.WaitOne(timeout))
                    {
                        var outputMessage = sbOutput.ToString();
                        var errorMessage = sbError.ToString();
                        if (!Windows)
                        {
                            // Either condition alone throws. A tool that prints a warning to
                            // standard error and exits with 0 still raises ProcessRunException,
                            // with its output kept in MsgOutput.
                            if (!String.IsNullOrEmpty(errorMessage) || process.ExitCode != 0)
                            {
                                throw new ProcessRunException("Erro ao executar o comando.", description, command, args,
                                    outputMessage, errorMessage, process.ExitCode);
                            }
                        }
                        return outputMessage;
                    }
                    if (!Windows)
                    {
                        try
                        {
                            process.Kill();
                        }
                        catch (Exception)
                        {
                            // The process may already have exited.
                        }
                        // Thrown after the kill attempt, whether or not the kill succeeded.
                        throw new ProcessTimeoutException("Erro por timeout do comando.", description, command, args, timeout);
                    }
                    return "";
                }
            }
        }

        /// <summary>
        /// Writes the bytes to a new file in the temp folder and keeps only the extension of
        /// nomeArquivo, so setup.exe yields a random name ending in .exe. The caller owns the file
        /// and must delete it.
        /// </summary>
        public static string ResourceToTempFile(string nomeArquivo, Byte[] resource)
        {
            // GetRandomFileName gives a unique name without creating a file, so no empty .tmp file
            // is left behind.
            var tempFileName = Path.ChangeExtension(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), Path.GetExtension(nomeArquivo));
            File.WriteAllBytes(tempFileName, resource);
            return tempFileName;
        }

        /// <summary>
        /// CreateSubKey opens or creates the key in the 32-bit view, and the value is stored as a
        /// DWORD, replacing any earlier value. Writing under HKLM needs administrative rights, and
        /// a null key returns silently.
        /// </summary>
        public static void SetUtilizandoNovaHome(int value)
        {
            const string keyName = @"SOFTWARE\WOW6432Node\ELDETEC Sistemas";
            const string valueName = "UtilizandoNovaHome";

            using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            using (var key = hklm.CreateSubKey(keyName))
            {
                if (key == null) return;
                key.SetValue(valueName, value, RegistryValueKind.DWord);
            }
        }
    }
}
