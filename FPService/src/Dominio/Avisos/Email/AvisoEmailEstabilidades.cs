/*
 * Builds the e-mail notice listing employees whose job-stability periods are ending for one
 * company. The constructor stores the company result and the stability occurrences, then calls
 * MontarAviso, which sets the inherited subject, company, header text, occurrence table and
 * footer.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailEstabilidades : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaEstabilidade> ocorrencias;

        public AvisoEmailEstabilidades(AbreEmpresaResult empresa, IEnumerable<OcorrenciaEstabilidade> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Must stay after the field assignments, because MontarAviso reads both fields.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Estabilidades";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o vencimento de Estabilidade de seus empregados.";

            // OcorrenciaEstabilidade.HtmlRow writes the period as two cells, start and end, so
            // "Período" heads the start cell and the unlabelled header cell sits over the end
            // date.
            var tabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Período</th><th><th align='left'>Estabilidade</th></tr>",
                Ocorrencias = ocorrencias
            };

            TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
