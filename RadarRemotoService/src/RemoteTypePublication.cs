/*
 * Describes one type to expose over .NET Remoting, built from a "Type,Assembly[,...]" string, and
 * registers it as a well-known server object. Publish requires
 * RemotingConfiguration.ApplicationName to be set. It then resolves the type through LoadType,
 * checks that the type is MarshalByRef, and registers it in SingleCall or Singleton mode with its
 * full name as the URI, skipping a URI that is already registered. LoadType strips spaces, splits
 * the string, and tries the GAC, RadarInstalacao.LoadAssembly, and a .dll beside the entry
 * assembly in turn. When no assembly loads, LoadType logs and returns null, and Publish then does
 * nothing.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Remoting;

namespace RadarRemotoService
{
    sealed class RemoteTypePublication
    {
        public const int DEFAULT_PORT = 9000;
        /// <summary>
        /// LoadType overwrites this field with spaces removed, so after Publish the TypeFullName
        /// property returns the stripped form.
        /// </summary>
        private String typeFullName;
        
        public RemoteTypePublication(String typeFullName)
        {
            this.typeFullName = typeFullName;
            this.Port = DEFAULT_PORT;
            this.Channel = RemoteTypePublicationChannel.Tcp;
            this.Activation = RemoteTypePublicationActivation.Singleton;
        }

        public String TypeFullName
        {
            get { return typeFullName; }
        }

        public int Port { get; set; }

        public RemoteTypePublicationChannel Channel { get; set; }

        public RemoteTypePublicationActivation Activation { get; set; }

        public void Publish(string module)
        {
            if (String.IsNullOrEmpty(System.Runtime.Remoting.RemotingConfiguration.ApplicationName))
            {
                throw new InvalidOperationException("A propriedade System.Runtime.Remoting.RemotingConfiguration.ApplicationName não foi definida");
            }

            Type targetType = this.LoadType(module);

            // A null type means the assembly or the type in it was not found, and Publish returns
            // without registering or throwing. Only a missing assembly has been logged.
            if (targetType != null)
            {
                if (!targetType.IsMarshalByRef)
                {
                    throw new InvalidOperationException("O tipo '" + targetType.ToString() + "' não é MarshalByRefObject, e por isto não pode ser utilizada via remoting");
                }

                if (Activation == RemoteTypePublicationActivation.SingleCall || Activation == RemoteTypePublicationActivation.Singleton)
                {
                    // The URI is the type's full name, so the type Ns.Tipo is registered at the
                    // URI "Ns.Tipo".
                    String objectUri = targetType.FullName;
                    String objectAssemblyName = targetType.Assembly.FullName;
                    String objectType = targetType.ToString();

                    // Mono refuses a second registration of a uri: published before, it stays published.
                    if (Array.Exists(System.Runtime.Remoting.RemotingConfiguration.GetRegisteredWellKnownServiceTypes(), e => e.ObjectUri == objectUri))
                    {
                        return;
                    }

                    // Any Activation value other than SingleCall already threw above or maps here
                    // to Singleton.
                    System.Runtime.Remoting.WellKnownObjectMode objectMode = (Activation == RemoteTypePublicationActivation.SingleCall ? System.Runtime.Remoting.WellKnownObjectMode.SingleCall : System.Runtime.Remoting.WellKnownObjectMode.Singleton);

                    System.Runtime.Remoting.WellKnownServiceTypeEntry wellKnownServiceTypeEntry = new System.Runtime.Remoting.WellKnownServiceTypeEntry(objectUri, objectAssemblyName, objectType, objectMode);
                    System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType(wellKnownServiceTypeEntry);
                }
                else
                {
                    throw new InvalidOperationException("Classe não está preparada para publicar objetos ativados pelo cliente");
                }
            }
        }

        /// <summary>
        /// Elimina caracteres informados
        /// </summary>
        public static String RemoveChars(String input, Char[] paraRemover)
        {
            // The buffer is at least as long as any result, and only the first length characters
            // are copied out. For example, removing ' ' from "a b,c" keeps four characters and
            // gives "ab,c".
            Char[] ret = new Char[input.Length + 1];  // string do tamanho da string input
            int length = 0;  // conta tamanho da string de resultado
            
            for (int i = 0; i < input.Length; ++i)
            {
                if (Array.IndexOf(paraRemover, input[i]) == -1)
                {
                    // mantém caractere desde que ele não esteja na lista de caracteres a remover
                    ret[length] = input[i];
                    ++length;
                }
            }

            return new String(ret, 0, length);
        }
    
        private Type LoadType(string module)
        {
            //Tiras espaços estranhos
            typeFullName = RemoveChars(typeFullName, new char[]{' '});

            // Obtem o nome completo do Type e o nome do Assembly em separado
            string typeFullNameReal = typeFullName.Remove(0, typeFullName.IndexOf(",") + 1);
            // The first comma splits the type name from the rest. "Ns.Tipo, Modulo.Lib" becomes
            // "Ns.Tipo,Modulo.Lib", which gives typeName "Ns.Tipo" and typeFullNameReal
            // "Modulo.Lib". With no comma, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException outside the try, so the exception leaves Publish.
            string typeName = typeFullName.Substring(0, typeFullName.IndexOf(","));
            string assemblyFileName = null;

            // Se o path do arquivo estiver definido, carrega-o
            if (typeFullNameReal.IndexOf(",") != -1)
            {
                // Only a second comma yields a file name. "Ns.Tipo,Modulo.Lib,Version=1.0" gives
                // "Modulo.Lib.dll", while "Ns.Tipo,Modulo.Lib" leaves assemblyFileName null and
                // skips the file fallback.
                assemblyFileName = typeFullNameReal.Substring(0, typeFullNameReal.IndexOf(","));
                assemblyFileName = assemblyFileName.Trim();

                if (!(assemblyFileName.ToLower().EndsWith(".dll")))
                {
                    assemblyFileName = assemblyFileName + ".dll";
                }
            }

            try
            {
                // Each later lookup runs only when the earlier ones returned null. The order is
                // the GAC by partial name, then LoadAssembly with the same string, then a file
                // beside the executable.
                Assembly typeAssembly = RadarInstalacao.LoadAssemblyFromGACPartialName(typeFullNameReal, module);
                
                if (typeAssembly == null)
                {
                    try
                    {
                        // A FileNotFoundException here only moves the search on to the file
                        // fallback. Any other exception goes to the outer catch and ends the
                        // search.
                        typeAssembly = RadarInstalacao.LoadAssembly(typeFullNameReal, module);
                    }
                    catch (FileNotFoundException)
                    {
                    }
                }

                if (typeAssembly == null && assemblyFileName != null)
                {
                    // The path is built from the entry assembly's directory with a backslash
                    // separator, ending in a name such as Modulo.Lib.dll.
                    string assemblyPath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\" + assemblyFileName;
                    typeAssembly = RadarInstalacao.LoadAssembly(assemblyPath, module);
                }

                // Assembly.GetType returns null for an unknown name, and that null reaches Publish
                // without a log entry.
                if (typeAssembly != null)
                {
                    //Carrega o tipo dentro do Assembly
                    return typeAssembly.GetType(typeName);
                }
                else
                {
                    RadarRemotingConfiguration.WriteLog("Não foi possível localizar o assembly '" + typeFullNameReal + "'. Configuração remota adiada.", EventLogEntryType.Error);
                }
            }
            catch (System.Exception)
            {
                // Any exception thrown by the loaders is logged here in the same way as a missing
                // assembly, and the method returns null.
                RadarRemotingConfiguration.WriteLog("Não foi possível localizar o assembly '" + typeFullNameReal + "'. Configuração remota adiada.", EventLogEntryType.Error);
            }

            return null;
        }
    }
}
