/*
 * Builds the e-mail notice listing employees' driving licences that are nearing expiry for one
 * company. The constructor stores the company result and the licence occurrences, then calls
 * MontarAviso, which sets every inherited part of the notice: subject, company, header text, table
 * and footer.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailCNHs : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaCNH> ocorrencias;

        public AvisoEmailCNHs(AbreEmpresaResult empresa, IEnumerable<OcorrenciaCNH> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;

            // Placed after the field assignments, since MontarAviso reads both fields.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento da CNH (Carteira Nacional de Habilitação)";
            Empresa = empresa.Empresa;
            Cabecalho =
                "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento da Carteira Nacional de Habilitação de seus empregados.";

            // The column order (code, name, role, licence, category, expiry) matches the cells
            // OcorrenciaCNH.HtmlRow writes, so both must change together.
            var tabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>CNH</th><th>Categoria</th><th>Vencimento</th></tr>",
                Ocorrencias = ocorrencias
            };

            TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, ELDETEC Sistemas";

        }
    }
}
