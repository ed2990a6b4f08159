/*
 * Builds an email notice about foreign worker cards expiring for one company. The constructor
 * stores the company result and the occurrences, then fills every notice field, so
 * AvisoEmail.ToString can render it at once.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email {
    public class AvisoEmailCarteirasEstrangeiras : AvisoEmail {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaCarteiraEstrangeira> ocorrencias;

        public AvisoEmailCarteirasEstrangeiras(AbreEmpresaResult empresa, IEnumerable<OcorrenciaCarteiraEstrangeira> ocorrencias) {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            MontarAviso();
        }



        private void MontarAviso() {
            Assunto = "Comunicação de Vencimento de Carteira Estrangeira";

            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa a Validade da Carteira Estrangeira empregados.";

            TabelaOcorrencias tabelaOcorrencias = new TabelaOcorrencias();
            // These six columns match OcorrenciaCarteiraEstrangeira.HtmlRow in order: code, name,
            // cargo, card, arrival date, validity.
            tabelaOcorrencias.CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Carteira Estrangeira</th><th>Data Chegada</th><th>Validade</th></tr>";
            // The sequence is not enumerated here, only later when ToString sorts it.
            tabelaOcorrencias.Ocorrencias = ocorrencias;
            this.TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, Contoso Software";
        }

    }
}
