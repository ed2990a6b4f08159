/*
 * Builds the e-mail notice listing employment contracts that are about to end for one company. The
 * constructor stores the company result and the contract occurrences, then calls MontarAviso,
 * which assigns the inherited subject, company, header text, occurrence table and footer in one
 * pass.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailContratos : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaContrato> ocorrencias;

        public AvisoEmailContratos(AbreEmpresaResult empresa, IEnumerable<OcorrenciaContrato> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Must follow the assignments above, because MontarAviso reads both fields.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento do Contrato de Trabalho - Contrato";
            Empresa = empresa.Empresa;
            Cabecalho =
                "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento do Término do Contrato de Trabalho de seus empregados.";

            // The contract type, day count and end date columns use the same layout that
            // OcorrenciaProrrogacaoContrato.HtmlRow writes. This notice, however, takes
            // OcorrenciaContrato items.
            var tabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml =
                    "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Tipo de Contrato</th><th>Dias</th><th>Término Contrato</th></tr>",
                Ocorrencias = ocorrencias
            };

            TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
