/*
 * Pairs an HTML header row with the occurrences listed beneath it in a notice.
 */
namespace FPService.Dominio
{
    using System.Collections.Generic;


    public class TabelaOcorrencias
    {
        public string CabecalhoHtml { get; set; }

        public IEnumerable<Ocorrencia> Ocorrencias { get; set; }
    }
}
