/*
 * Builds the e-mail notice listing foreign work permits nearing the end of their validity for one
 * company. The constructor stores the company result and the permit occurrences, then calls
 * MontarAviso, which sets the inherited subject, company, header text, occurrence table and
 * footer.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailCarteirasEstrangeiras : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaCarteiraEstrangeira> ocorrencias;

        public AvisoEmailCarteirasEstrangeiras(AbreEmpresaResult empresa, IEnumerable<OcorrenciaCarteiraEstrangeira> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Runs last so that MontarAviso sees both fields already set.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Carteira Estrangeira";

            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa a Validade da Carteira Estrangeira empregados.";

            // Six columns, ordered like the cells of OcorrenciaCarteiraEstrangeira.HtmlRow; its
            // arrival-date cell is left blank when DataChegada was never set.
            var tabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml =
                    "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Carteira Estrangeira</th><th>Data Chegada</th><th>Validade</th></tr>",
                Ocorrencias = ocorrencias
            };

            TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
