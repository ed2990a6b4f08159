using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace CR.Common
{
    /// <summary>
    /// Configurações do CR: cada uma é lida da variável de ambiente CR_&lt;nome&gt; ou, sem ela, da chave
    /// &lt;nome&gt; do appSettings do programa, a cada leitura.
    /// </summary>
    public static class Configuration
    {
        private static string Valor(string nome)
        {
            var valor = Environment.GetEnvironmentVariable("CR_" + nome);
            if (valor == null)
            {
                valor = ConfigurationManager.AppSettings[nome];
            }
            return string.IsNullOrWhiteSpace(valor) ? null : valor.Trim();
        }

        private static bool ValorBool(string nome, bool padrao = false)
        {
            bool valor;
            return bool.TryParse(Valor(nome), out valor) ? valor : padrao;
        }

        private static int ValorInt(string nome, int padrao)
        {
            int valor;
            return int.TryParse(Valor(nome), out valor) ? valor : padrao;
        }

        private static string[] Lista(string nome)
        {
            return (Valor(nome) ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
        }

        /// <summary>Endereço único do serviço; com ele as listas de endpoints são ignoradas.</summary>
        public static string EndpointFixo => Valor("EndpointFixo");

        public static string[] EndpointsPrincipais => Lista("EndpointsPrincipais");

        public static string[] EndpointsAlternativos => Lista("EndpointsAlternativos");

        /// <summary>Endereço consultado quando nenhum endpoint responde, para distinguir falta de internet.</summary>
        public static string EndpointTeste => Valor("EndpointTeste");

        public static bool IgnorarAzure => ValorBool("IgnorarAzure");

        public static string PortalAddressFixo => Valor("PortalAddressFixo");

        public static string PortalAddressPrincipal => Valor("PortalAddressPrincipal");

        public static string PortalAddressAlternativo => Valor("PortalAddressAlternativo");

        /// <summary>Pares servidor=endereço que trocam o servidor da definição de acesso.</summary>
        public static string[] ListaDnsEndpointAddress => Lista("ListaDnsEndpointAddress");

        public static string FixedEndpointAddressHomologacao => Valor("FixedEndpointAddressHomologacao");

        public static bool IgnoraExisteAtualizacoesWindowsUpdate => ValorBool("IgnoraExisteAtualizacoesWindowsUpdate");

        public static bool GerarLogsMaisDetalhados => ValorBool("GerarLogsMaisDetalhados");

        public static bool GerarMensagensVerbosas => ValorBool("GerarMensagensVerbosas");

        public static bool ListarTodosModulos => ValorBool("ListarTodosModulos");

        /// <summary>
        /// Pasta sob a qual fica a pasta CR.WK; sem a configuração, a raiz do disco do sistema (a pasta de
        /// dados locais do usuário onde não há pasta do sistema, como no Mono).
        /// </summary>
        public static string PastaRaizCR
        {
            get
            {
                var pasta = Valor("PastaRaizCR");
                if (pasta != null)
                {
                    return pasta;
                }
                return string.IsNullOrEmpty(Environment.SystemDirectory)
                    ? Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                    : System.IO.Path.GetPathRoot(Environment.SystemDirectory);
            }
        }

        public static string WSLoggerAddress => Valor("WSLoggerAddress");

        /// <summary>Intervalo, em milissegundos, entre os envios da fila do logger.</summary>
        public static int WSLoggerFlushInterval => ValorInt("WSLoggerFlushInterval", 60000);

        public static int WSLoggerRequestTimeout => ValorInt("WSLoggerRequestTimeout", 30000);

        public static bool WSLoggerShowMessageBox => ValorBool("WSLoggerShowMessageBox");

        /// <summary>
        /// O binding basicHttp de nome <paramref name="nome"/> configurado em system.serviceModel, ou null.
        /// </summary>
        public static BasicHttpBinding GetHttpBinding(string nome)
        {
            var bindings = ConfigurationManager.GetSection("system.serviceModel/bindings") as BindingsSection;
            var elemento = bindings?.BasicHttpBinding.Bindings.Cast<BasicHttpBindingElement>().FirstOrDefault(x => x.Name == nome);
            if (elemento == null)
            {
                return null;
            }
            var binding = new BasicHttpBinding();
            elemento.ApplyConfiguration(binding);
            return binding;
        }
    }
}
