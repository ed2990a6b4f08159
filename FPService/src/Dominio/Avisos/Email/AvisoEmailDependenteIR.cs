/*
 * Builds the e-mail notice listing income-tax dependents whose eligibility is expiring for one
 * company. The constructor stores the company result and the dependent occurrences, then calls
 * MontarAviso, which sets the inherited subject, company, header text, occurrence table and
 * footer.
 */
using System.Collections.Generic;
using ELDETEC.Radar;
using FPService.Dominio.Ocorrencias;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailDependenteIR : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaDependente> ocorrencias;

        public AvisoEmailDependenteIR(AbreEmpresaResult empresa, IEnumerable<OcorrenciaDependente> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Called only after both fields are set, since MontarAviso reads them.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Dependentes IR";

            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o vencimento de Dependente IR de seus empregados.";

            // Seven columns in the order OcorrenciaDependente.HtmlRow writes them. Because the
            // sequence is typed to the base class, any subclass such as OcorrenciaDependenteIR
            // fits the table.
            var tabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th align='left'>Dependente</th><th align='left'>Parentesco</th><th>Nascimento</th><th>Vencimento</th></tr>",
                Ocorrencias = ocorrencias
            };

            TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
