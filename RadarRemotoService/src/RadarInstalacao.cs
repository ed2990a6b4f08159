/*
 * Resolves installation folders from HKEY_LOCAL_MACHINE registry values and loads assemblies for a
 * module. A name holding a drive path goes to LoadAssembly. LoadAssembly first returns an already
 * loaded assembly with the same simple name. Otherwise it tries a strong name built from the
 * module's version in the DF folder's version config, plus the culture and public key token of the
 * running assembly. Finally it loads the file from disk. Folders read from a registry value end
 * with a separator, which the version file path relies on.
 */
using System;
using System.Reflection;
using System.IO;
using Microsoft.Win32.SafeHandles;
using System.Runtime.Remoting;
using System.Diagnostics;
using System.Xml;

namespace RadarRemotoService
{
    class RadarInstalacao
    {
        
        /// <summary>
        /// The version config always sits in the DF module folder; module only picks the assembly
        /// element inside it.
        /// </summary>
        private static string ReadAssemblyVersion(string module)
        {
            string fileName = GetDiretorioModulo(Modulo.DF) + "ELDETEC.Radar.AssemblyVersion.Config";
            XmlDocument doc = new XmlDocument();
            XmlElement assemblyVersionElement = null;

            try
            {
                // A missing file is not an error here: assemblyVersionElement stays null and the
                // exception below reports it.
                if (File.Exists(fileName))
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        doc.Load(fs);
                        fs.Close();
                    }

                    XmlElement wkElement = doc["wk"];

                    if (wkElement != null)
                    {
                        // Only the first child of the wk root is examined, and its assemblyVersion
                        // child is taken as the version list.
                        foreach(XmlNode radarNode in wkElement.ChildNodes)
                        {
                            assemblyVersionElement = radarNode["assemblyVersion"];
                            break;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw new Exception("Não foi possível acessar as informações do arquivo de configuração " + fileName, err);
            }

            if (assemblyVersionElement == null)
            {
                throw new Exception("Não foi possível localizar o elemento 'wk/radar/assemblyVersion' no arquivo '" + fileName + "'.");
            }

            // The first assembly element whose module attribute equals module supplies the
            // version; with none, an empty string is returned.
            foreach (XmlNode node in assemblyVersionElement.ChildNodes)
            {
                if (node.Name == "assembly" && node.Attributes["module"].Value == module)
                {
                    return node.Attributes["version"].Value;
                }
            }

            return "";
        }

        public static Assembly LoadAssemblyFromGACPartialName(string assemblyPartialName)
        {
            return LoadAssemblyFromGACPartialName(assemblyPartialName, "DF");
        }

        public static Assembly LoadAssemblyFromGACPartialName(string assemblyPartialName, string module)
        {
            // Carrega a construção pela assinatura "Nome, Version=x.x.xxx.xxx, Culture=x, PublicKeyToken=x", por ex.
            if (assemblyPartialName.IndexOf(":\\") != -1)
            {
                // A drive path such as C:\bin\X.dll is loaded as a file. LoadAssembly calls back
                // here only with the bare name, which holds no drive, so the recursion stops.
                return LoadAssembly(assemblyPartialName, module);
            }

            // partes[0] is the simple name; any version or key already in the given name is
            // dropped.
            string[] partes = assemblyPartialName.Split(new char[] { ',' });
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // A full name splits into name, Version, Culture and PublicKeyToken, so indices 2 and
            // 3 give the culture and key token, with their leading space, reused for the target.
            string[] executingAssemblyPartialName = myAssembly.FullName.Split(new char[] { ',' });

            if (executingAssemblyPartialName.Length < 4)
            {
                throw new Exception("Erro ao tentar carregar o Assembly " + partes[0]);
            }

            // Adiciona as versões, culture e public key
            string assemblyFullName = String.Format("{0}, Version={1},{2},{3}", partes[0], ReadAssemblyVersion(module), executingAssemblyPartialName[2], executingAssemblyPartialName[3]);

            return Assembly.Load(assemblyFullName);
        }

        
        public static Assembly LoadAssembly(string fullPath)
        {
            return LoadAssembly(fullPath, "DF");
        }

        
        public static Assembly LoadAssembly(string fullPath, string module)
        {
            // X.Core.dll becomes X.Core: only the last extension is removed, to match an
            // assembly's simple name.
            string fileName = System.IO.Path.GetFileName(fullPath);
            // Retira a extensão do arquivo, que deixa o nome mais próximo àquele esperado em tempo de execução
            int dotIndex = fileName.LastIndexOf('.');

            if (dotIndex != -1)
            {
                fileName = fileName.Substring(0, dotIndex);
            }

            Assembly[] executingAssemblies = AppDomain.CurrentDomain.GetAssemblies();

            // An assembly already in the AppDomain with that name is returned as is instead of
            // being loaded again.
            foreach (Assembly assembly in executingAssemblies)
            {
                if (assembly.GetName().Name == fileName)
                {
                    return assembly;
                }
            }

            try
            {
                // Only FileNotFoundException falls through to the file fallback; the exceptions
                // ReadAssemblyVersion throws and other load errors propagate.
                return LoadAssemblyFromGACPartialName(fileName, module);
            }
            catch (FileNotFoundException)
            {
                // Grava no log e prossegue para a alternativa
                RadarRemotingConfiguration.WriteLog("Não foi possível carregar o assembly " + fileName + " para o módulo " + module, EventLogEntryType.Error);
            }
            // Nenhum assembly já carregado com o nome dado, tenta carregar de um arquivo
            string directory = System.IO.Path.GetDirectoryName(fullPath);
            
            if (directory.Length == 0)
            {
                // A bare name like Modulo.dll is resolved against the entry assembly's folder, not
                // the current directory.
                directory = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\";
                return Assembly.LoadFrom(directory + fullPath);
            }
            else
            {
                return Assembly.LoadFrom(fullPath);
            }
        }

        private static string GetDiretorioChave(string name, string keyName)
        {
            string path = "";

            // The key is opened read-only under LocalMachine; a missing key leaves path empty, so
            // "" is returned without error.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName, Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree))
            {

                if (key != null)
                {
                    // Utiliza LocalMachine, independente do nome do usuário logado
                    Object value = key.GetValue(name);

                    // A present key without the value is logged to the event log and then thrown
                    // as InvalidOperationException.
                    if (value == null)
                    {
                        string errorLog = "A chave '" + key.Name + @"\" + name + "' não encontrada no Registro do Sistema em " + Environment.MachineName;
                        RadarRemotingConfiguration.WriteLog(errorLog, EventLogEntryType.Error);
                        throw new InvalidOperationException(errorLog);
                    }

                    if (value != null)
                    {
                        path = value.ToString();

                        // C:\Radar becomes C:\Radar\, so callers can append a file name directly.
                        if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        {
                            path += Path.DirectorySeparatorChar;
                        }
                    }
                }
                
                return path;
            }         
        }

        private static string GetDiretorioChave(string name)
        {
            return GetDiretorioChave(name, @"SOFTWARE\ELDETEC Sistemas\");
        }
     
        /// <summary>
        /// Path (diretório) das mensagens.
        /// </summary>
        public static string DiretorioMensagem
        {
            get
            {
                return GetDiretorioChave("Mensagens");
            }
        }

        /// <summary>
        /// Diretorio onde ficam os cadastros (DisparoAvisoVencimentos) que podem ser alterados.
        /// </summary>
        public static string DiretorioCadastros
        {
            get { return GetDiretorioChave("Cadastros"); }
        }

        public static string GetNomeModulo(Modulo modulo)
        {
            return EnumHelper.GetDescricao(modulo);
        }


        /// <summary>
        /// Path (diretório) para o módulo informado.
        /// </summary>
        public static string GetDiretorioModulo(Modulo modulo)
        {
            string nome = GetNomeModulo(modulo);
            // When no name comes back for the enum value, the call stops before reaching the
            // registry.
            if (nome == null)
            {
                throw new ArgumentException("Módulo desconhecido");
            }

            // Each module has its own subkey under the base key, named by its description, holding
            // a Path value.
            return GetDiretorioChave("Path", @"SOFTWARE\ELDETEC Sistemas\" + nome);
        }

    }
}
