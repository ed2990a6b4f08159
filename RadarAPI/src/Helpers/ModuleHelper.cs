using Radar.API.Model.Core;
using System.Text.RegularExpressions;

namespace Radar.API.Core.Helpers
{
    /// <summary>
    /// Ajudante para trabalho com o módulo do controller com base no seu type.
    /// </summary>
    public static class ModuleHelper
    {
        /// <summary>
        /// Captures the namespace segment right after Radar.API.Controllers, for example "Folha" in
        /// Radar.API.Controllers.Folha.XController.
        /// </summary>
        private static readonly Regex _getModuleFromControllerFullname = new Regex(@"Radar\.API\.Controllers\.(\w+)\.", RegexOptions.Compiled);

        /// <summary>
        /// Retorna o nome do módulo com base no full-name da type da controller.
        /// </summary>
        /// <param name="type">Type do controller.</param>
        /// <returns>Nome do módulo.</returns>
        /// <exception cref="InvalidOperationException" />
        public static string GetModuleNameFromControllerType(Type type) => GetModuleNameFromControllerName(type.FullName);

        /// <summary>
        /// Retorna o nome do módulo com base no full-name da type da controller.
        /// </summary>
        /// <param name="fullName">FullName do type do controller.</param>
        /// <returns>Nome do módulo.</returns>
        /// <exception cref="InvalidOperationException" />
        public static string GetModuleNameFromControllerName(string fullName)
        {
            // Only the first match counts, and a null fullName throws ArgumentNullException.
            var match = _getModuleFromControllerFullname.Match(fullName);
            if (!match.Success)
                throw new InvalidOperationException("Não foi possível determinar o módulo baseado no fullname do tipo da controller.");

            // Group 1 is the namespace segment; \w+ cannot cross a dot, so nested namespaces
            // return only their first segment.
            return match.Groups[1].Value;
        }

        /// <summary>
        /// Obtém o módulo com base no seu nome.
        /// </summary>
        /// <param name="moduleName">Nome do módulo.</param>
        /// <returns>Módulo.</returns>
        public static Module GetModule(string moduleName) => moduleName switch {
            "Comercial" => Module.Comercial,
            "Compras" => Module.Compras,
            "Conciliacao" => Module.Conciliacao,
            "Contabil" => Module.Contabil,
            "Custos" => Module.Custos,
            "Empresarial" => Module.Empresarial,
            "Estoque" => Module.Estoque,
            "Executivo" => Module.Executivo,
            "Financeiro" => Module.Financeiro,
            "Folha" => Module.Folha,
            "GED" => Module.GED,
            "Gerenciador" => Module.Gerenciador,
            "IRPJ" => Module.IRPJ,
            "Manutencao" => Module.Manutencao,
            "NFCe" => Module.NFCe,
            "Orcamento" => Module.Orcamento,
            "Ponto" => Module.Ponto,
            "Producao" => Module.Producao,
            "Qualidade" => Module.Qualidade,
            _ => Module.Geral
        };

        /// <summary>
        /// Obtém o módulo da route da controller.
        /// </summary>
        /// <param name="controllerType">Type do controller.</param>
        /// <returns>Módulo.</returns>
        /// <exception cref="InvalidOperationException" />
        public static Module GetModule(Type controllerType) => GetModule(GetModuleNameFromControllerType(controllerType));

        /// <summary>
        /// Obtém o nome correto do módulo que será tratado na UI.
        /// </summary>
        /// <param name="moduleName">Nome do módulo.</param>
        /// <returns>Nome correto do módulo.</returns>
        public static string GetCorrectModuleName(string moduleName) => moduleName switch
        {
            "Conciliacao" => "Conciliação",
            "Contabil" => "Contábil",
            "Manutencao" => "Manutenção",
            "NFCe" => "NFC-e",
            "Orcamento" => "Orçamento",
            "Producao" => "Produção",
            _ => moduleName
        };
    }
}
