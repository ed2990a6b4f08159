/*
 * Base for access entries, holding a ModuloEnum module plus Funcionalidade and Parametros strings.
 * AcessoModulo, UltimoAcesso and RelatorioFavorito derive from it and get these defaults.
 */
using CRClient.Enums;

namespace CRClient.Models
{
    public class DefinicaoAcesso
    {
        /// <summary>
        /// Starts at ModuloEnum.DF with empty strings, so no field is null on a new object.
        /// </summary>
        public DefinicaoAcesso()
        {
            Modulo = ModuloEnum.DF;
            Funcionalidade = string.Empty;
            Parametros = string.Empty;
        }

        public ModuloEnum Modulo { get; set; }

        public string Funcionalidade { get; set; }

        public string Parametros { get; set; }
    }
}
