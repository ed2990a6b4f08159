/*
 * Builds a CNH expiry email notice for one company. The constructor stores the company result and
 * the CNH occurrences, then fills subject, company, header, table and footer, so
 * AvisoEmail.ToString can render the notice as soon as it is constructed.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email {
    public class AvisoEmailCNHs : AvisoEmail {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaCNH> ocorrencias;
        
        public AvisoEmailCNHs(AbreEmpresaResult empresa, IEnumerable<OcorrenciaCNH> ocorrencias) {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            MontarAviso();
        }

        private void MontarAviso() {
            Assunto = "Comunicação de Vencimento da CNH (Carteira Nacional de Habilitação)";

            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento da Carteira Nacional de Habilitação de seus empregados.";

            TabelaOcorrencias tabelaOcorrencias = new TabelaOcorrencias();
            // These six columns match the six cells of OcorrenciaCNH.HtmlRow in order: code, name,
            // cargo, CNH, category, expiry. Changing one means changing the other.
            tabelaOcorrencias.CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>CNH</th><th>Categoria</th><th>Vencimento</th></tr>";
            // The sequence is stored as given and enumerated again each time ToString runs.
            tabelaOcorrencias.Ocorrencias = ocorrencias;
            this.TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, Contoso Software";
        }
    }
}
