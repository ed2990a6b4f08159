/*
 * Reads the remoting setup from XML files, publishes each configured module's exported types, and
 * then opens one HTTP or TCP channel for each distinct port those types ask for. ServerConfigure
 * first unregisters the channels that a previous call registered. It then loads the list of
 * published modules from the message folder, resolves each module's own folder and reads that
 * module's exported types file. Each type is published with the channel, port and activation taken
 * from its module's element, and the ports are collected without duplicates. Channels are
 * registered last, under a lock on the class type shared with VerifyRegisteredChannels, and each
 * one is kept in a static list so the next call can remove it.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics;
using System.Configuration;
using System.Runtime.Remoting;


namespace RadarRemotoService
{
    static class RadarRemotingConfiguration
    {
        /// <summary>
        /// Name of the file in the message folder that lists the published modules, read at
        /// /wk/radar/remoting/server/published/modulo.
        /// </summary>
        private const string NOME_ARQUIVO_CONFIG_REMOTING = "wk.radar.remoting.config";
        /// <summary>
        /// Name of the file in each module's folder that lists its exported types under
        /// /wk/radar/remoting/exportedTypes.
        /// </summary>
        private const string NOME_ARQUIVO_EXPORTED_TYPES = "wk.radar.remoting.exportedtypes.config";
        /// <summary>
        /// Channels registered by the last ServerConfigure call. It is null until the first
        /// registration and is emptied, not set back to null, by VerifyRegisteredChannels.
        /// </summary>
        private static List<System.Runtime.Remoting.Channels.IChannel> registeredChannels;

        /// <summary>
        /// Read again on every access, not cached. A missing key gives false, and any value other
        /// than the text true or false (case ignored) makes bool.Parse throw.
        /// </summary>
        public static bool CentralizaPastaRadar
        {
            get
            {
                object value = System.Configuration.ConfigurationManager.AppSettings["centralizaPastaRadar"];
                return value != null && bool.Parse(value.ToString());
            }
        }

        /// <summary>
        /// Keeps the text before the first comma, so an assembly-qualified name such as "Ns.Tipo,
        /// Assembly" becomes "Ns.Tipo". It is used only for the log text. A name with no comma
        /// makes IndexOf return -1 and Substring throw, which the publishing loop logs and
        /// rethrows.
        /// </summary>
        private static string ResolveAssemblyPath(string path)
        {
            return path.Substring(0, path.IndexOf(','));
        }


        /// <summary>
        /// Can be called again, because the previous call's channels are removed first. If the
        /// module list can't be loaded, the method returns without registering any channel, so none
        /// of the old channels remain either. A publishing failure is logged and rethrown, which
        /// also skips channel registration.
        /// </summary>
        public static void ServerConfigure()
        {
            VerifyRegisteredChannels();
            List<int> tcpPorts = new List<int>();
            List<int> httpPorts = new List<int>();

            XmlNodeList modulosPublicados = null;

            // Only the four exception types below are handled, and each leaves modulosPublicados
            // null so the method stops after logging. Any other exception propagates to the
            // caller.
            try
            {
                // Sets a default application name only when none is set yet, so a name configured
                // elsewhere is kept.
                if (System.Runtime.Remoting.RemotingConfiguration.ApplicationName == null)
                {
                    System.Runtime.Remoting.RemotingConfiguration.ApplicationName = "WKRadar";
                }

                XmlDocument xconf = new XmlDocument();
                xconf.Load(GetPath() + NOME_ARQUIVO_CONFIG_REMOTING);
                modulosPublicados = xconf.SelectNodes("/wk/radar/remoting/server/published/modulo");

            }
            catch (InvalidOperationException err)
            {
                WriteLog("Operação inválida. " + err.ToString() + Environment.NewLine + "Configuração remota adiada.", EventLogEntryType.Error);
            }
            catch (System.Xml.XmlException err)
            {
                WriteLog("Formato de arquivo inválido. " + err.ToString() + "Configuração remota adiada.", EventLogEntryType.Error);
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                WriteLog("O caminho '" + GetPath() + "' não existe. Configuração remota adiada.", EventLogEntryType.Error);
            }
            catch (System.IO.FileNotFoundException err)
            {
                WriteLog("Arquivo inválido. " + err.ToString() + Environment.NewLine + "Configuração remota adiada.", EventLogEntryType.Warning);
            }

            if (modulosPublicados == null)
            {
                return;
            }

            foreach (XmlNode root in modulosPublicados)
            {
                // Every module element needs a name attribute. Without one, Attributes["name"] is
                // null and this line throws outside any try block.
                string module = root.Attributes["name"].Value;
                // GetPath returns an empty string for a name that isn't a Modulo value, and the
                // check below treats that as a missing folder.
                string path = GetPath(module);

                // With the centralized folder setting on, only the module named DF is published;
                // every other module is skipped without a log entry.
                if (CentralizaPastaRadar && module != "DF")
                {
                    continue;
                }

                if (path == "" || !Directory.Exists(path))
                {
                    WriteLog("O caminho para configuração do módulo " + module + " não foi encontrado. Módulo não configurado.", EventLogEntryType.Error);
                    continue;
                }

                // Stays null if the exported types file fails to load or has no exportedTypes
                // element. The module is then skipped and the loop moves on to the next one.
                XmlNode nosPublicados = null;
                try
                {
                    XmlDocument xconf = new XmlDocument();
                    // The file name is appended directly to the folder text, so that text must end
                    // with a path separator for the file to be found.
                    xconf.Load(path + NOME_ARQUIVO_EXPORTED_TYPES);

                    string xpath = "/wk/radar/remoting/exportedTypes";
                    nosPublicados = xconf.SelectSingleNode(xpath);
                }
                catch (XmlException err)
                {
                    WriteLog("Formato de arquivo inválido. " + err.ToString() + "Configuração remota adiada.", EventLogEntryType.Error);
                }
                catch (DirectoryNotFoundException err)
                {
                    WriteLog("Diretório inválido. " + err.ToString() + Environment.NewLine + "Configuração remota adiada.", EventLogEntryType.Error);
                }
                catch (FileNotFoundException err)
                {
                    WriteLog("Arquivo inválido. " + err.ToString() + Environment.NewLine + "Configuração remota adiada.", EventLogEntryType.Error);
                }

                if (nosPublicados != null)
                {
                    // Collects the names published so far for the information entry written in
                    // finally, which is written even when a type fails midway.
                    StringBuilder classesPublicadas = new StringBuilder("Classes publicadas:" + Environment.NewLine);
                    try
                    {
                        foreach (XmlNode node in nosPublicados.ChildNodes)
                        {
                            string typeName = node.Attributes["name"].Value;
                            classesPublicadas.Append(ResolveAssemblyPath(typeName) + Environment.NewLine);

                            RemoteTypePublication typePublication = new RemoteTypePublication(typeName);

                            // Channel, port and activation are read from the module element
                            // (root), not from the type's node, so all types of one module get the
                            // same settings. Attributes absent there keep whatever
                            // RemoteTypePublication sets by default.
                            foreach (XmlAttribute attribute in root.Attributes)
                            {
                                String value = attribute.InnerText;

                                if (attribute.Name.Equals("channel"))
                                {
                                    // Enum.Parse here is case-sensitive and throws for an unknown
                                    // name; the exception is logged and rethrown below.
                                    typePublication.Channel = (RemoteTypePublicationChannel)Enum.Parse(typeof(RemoteTypePublicationChannel), value);
                                }
                                else if (attribute.Name.Equals("port"))
                                {
                                    typePublication.Port = Convert.ToInt32(value);
                                }
                                else if (attribute.Name.Equals("activation"))
                                {
                                    typePublication.Activation = (RemoteTypePublicationActivation)Enum.Parse(typeof(RemoteTypePublicationActivation), value);
                                }
                            }

                            // Each type is published before any channel exists; channels are
                            // registered only after every module has been processed.
                            typePublication.Publish(module);

                            // Controla os canais registrados

                            switch (typePublication.Channel)
                            {
                                // Only ports are collected, once each per channel kind. Example:
                                // three types on Tcp 8085 and one on Http 8080 give tcpPorts
                                // {8085} and httpPorts {8080}, so two channels in all. A channel
                                // value other than Http or Tcp adds no port.
                                case RemoteTypePublicationChannel.Http:
                                    if (httpPorts.IndexOf(typePublication.Port) == -1)
                                    {
                                        httpPorts.Add(typePublication.Port);
                                    }
                                    break;

                                case RemoteTypePublicationChannel.Tcp:
                                    if (tcpPorts.IndexOf(typePublication.Port) == -1)
                                    {
                                        tcpPorts.Add(typePublication.Port);
                                    }
                                    break;
                            }
                        }
                    }
                    catch (InvalidOperationException err)
                    {
                        WriteLog("Falha na configuração remota. " + err.ToString() + Environment.NewLine + "Configuração remota adiada.", EventLogEntryType.Error);
                        // Rethrows after logging, which ends ServerConfigure before any channel is
                        // registered.
                        throw;
                    }
                    catch (Exception err)
                    {
                        WriteLog("Falha na configuração remota. " + err.ToString() + Environment.NewLine + "Configuração remota adiada.", EventLogEntryType.Error);
                        throw;
                    }
                    finally
                    {
                        WriteLog(classesPublicadas.ToString(), EventLogEntryType.Information);
                    }
                }
            }

            // Locks the class type, the same object VerifyRegisteredChannels locks, so registering
            // and unregistering don't run at the same time on different threads.
            lock (typeof(RadarRemotingConfiguration))
            {
                // Registra canais remotos

                System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider binaryServerFormatter = new System.Runtime.Remoting.Channels.BinaryServerFormatterSinkProvider();
                // All channels share this one pair of binary formatter sink providers, with the
                // server side set to the Low type filter level.
                binaryServerFormatter.TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Low;
                System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider binaryClientFormatter = new System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider();


                foreach (int port in httpPorts)
                {
                    System.Collections.IDictionary httpChannelProperties = new System.Collections.Hashtable();
                    httpChannelProperties["port"] = port;
                    // The properties table sets only the port; every other channel setting keeps
                    // its default.
                    InternalRegisterChannel(new System.Runtime.Remoting.Channels.Http.HttpChannel(httpChannelProperties, binaryClientFormatter, binaryServerFormatter));
                }

                foreach (int port in tcpPorts)
                {
                    System.Collections.IDictionary tcpChannelProperties = new System.Collections.Hashtable();
                    tcpChannelProperties["port"] = port;
                    InternalRegisterChannel(new System.Runtime.Remoting.Channels.Tcp.TcpChannel(tcpChannelProperties, binaryClientFormatter, binaryServerFormatter));
                }
            }

        }

        /// <summary>
        /// Adds the channel to the list only after RegisterChannel returns, so the list holds only
        /// channels that were registered. A RemotingException is logged and rethrown, which stops
        /// the remaining registrations.
        /// </summary>
        private static void InternalRegisterChannel(System.Runtime.Remoting.Channels.IChannel channel)
        {
            try
            {
                System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(channel, false);
            }
            catch (RemotingException err)
            {
                WriteLog("Falha ao registrar canais de comunicação." + err.ToString() + Environment.NewLine + "Configuração remota adiada.", EventLogEntryType.Error);
                throw;
            }

            if (registeredChannels == null)
                registeredChannels = new List<System.Runtime.Remoting.Channels.IChannel>();

            registeredChannels.Add(channel);
        }

        public static void WriteLog(string log)
        {
            WriteLog(log, System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Creates the event source on first use and swallows every exception, so logging never
        /// fails the caller. Any failure, including creating the source, drops the entry without
        /// notice.
        /// </summary>
        public static void WriteLog(string log, System.Diagnostics.EventLogEntryType entryType)
        {
            // Criar uma source se ela não existir
            try
            {
                if (!System.Diagnostics.EventLog.SourceExists("RadarRemoto"))
                {
                    System.Diagnostics.EventLog.CreateEventSource("RadarRemoto", "AldeBex");
                }
                System.Diagnostics.EventLog.WriteEntry("RadarRemoto", log, entryType);
            }
            catch { }
        }

        /// <summary>
        /// Folder of the message files; the module list file name is appended to it directly.
        /// </summary>
        private static string GetPath()
        {
            return RadarInstalacao.DiretorioMensagem;
        }

        /// <summary>
        /// Maps a module name to its folder, matching Modulo enum names without regard to case. An
        /// unknown or null name raises ArgumentException (or its subclass ArgumentNullException) in
        /// Enum.Parse, and that case, like an InvalidOperationException, yields an empty string.
        /// </summary>
        private static string GetPath(string moduloName)
        {
            try
            {
                Modulo modulo = (Modulo)Enum.Parse(typeof(Modulo), moduloName, true);
                return RadarInstalacao.GetDiretorioModulo(modulo);
            }
            catch (InvalidOperationException)
            {
                return "";
            }
            catch (ArgumentException)
            {
                return "";
            }
        }

        /// <summary>
        /// Unregisters each channel from the previous ServerConfigure call. A RemotingException
        /// stops the loop and is logged, and the list is still cleared afterwards.
        /// </summary>
        private static void VerifyRegisteredChannels()
        {
            lock (typeof(RadarRemotingConfiguration))
            {

                if (registeredChannels == null)
                    return;

                try
                {

                    foreach (System.Runtime.Remoting.Channels.IChannel channel in registeredChannels)
                    {
                        System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(channel);
                    }

                }
                catch (RemotingException)
                {
                    WriteLog("Erro ocorrido durante a verificação de portas já registradas.");
                }
                registeredChannels.Clear();
            }
        }
    }
}
