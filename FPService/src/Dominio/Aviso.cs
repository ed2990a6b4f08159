/*
 * Holds the parts of a notice as plain settable values plus an optional table of occurrences,
 * leaving to subclasses how the parts are rendered.
 */
namespace FPService.Dominio
{
    public abstract class Aviso
    {
        public string Assunto { get; set; }

        public string Cabecalho { get; set; }

        public TabelaOcorrencias TabelaOcorrencias { get; set; }

        public string Rodape { get; set; }

        public string Empresa { get; set; }
    }

    public class TabelaOcorrencias
    {
        public string CabecalhoHtml { get; set; }

        public System.Collections.Generic.IEnumerable<Ocorrencia> Ocorrencias { get; set; }
    }
}
