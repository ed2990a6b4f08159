/*
 * Builds the e-mail notice for employment contracts whose extension period is about to end. The
 * constructor stores the company and the occurrences, then fills the subject, company, header
 * text, table and footer inherited from AvisoEmail.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailProrrogacoesContratos : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaProrrogacaoContrato> ocorrencias;

        public AvisoEmailProrrogacoesContratos(AbreEmpresaResult empresa, IEnumerable<OcorrenciaProrrogacaoContrato> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;

            // Must come after the field assignments, since MontarAviso reads both fields.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento do Contrato de Trabalho - Prorrogação do Contrato";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento do Término da Prorrogação do Contrato de Trabalho de seus empregados.";
            // Six columns: code, employee, role, contract type, days and contract end; the
            // occurrences are passed through unchanged.
            TabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml = @"<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Tipo de Contrato</th><th>Dias</th><th>Término Contrato</th></tr>",
                Ocorrencias = ocorrencias
            };
            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
