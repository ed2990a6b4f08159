/*
 * Builds the e-mail notice telling one company which family-allowance dependents need a
 * vaccination booklet presented. The constructor stores the company result and the occurrences,
 * then calls MontarAviso. MontarAviso sets the inherited subject, company, header text, occurrence
 * table and footer, and the header text states the rule that triggers the notice.
 */
using System.Collections.Generic;
using ELDETEC.Radar;
using FPService.Dominio.Ocorrencias;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailVacinacaoSalarioFamilia : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaVacinacaoSalarioFamilia> ocorrencias;

        public AvisoEmailVacinacaoSalarioFamilia(AbreEmpresaResult empresa, IEnumerable<OcorrenciaVacinacaoSalarioFamilia> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Must come after the assignments, because MontarAviso reads both fields.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Caderneta de Vacinação";

            Empresa = empresa.Empresa;
            // The text contains a newline escape between the rule sentence and the notice
            // sentence.
            Cabecalho = "O pagamento do salário-família está condicionado à apresentação anual, no mês de novembro, da caderneta de vacinação dos dependentes com até seis anos de idade. \nO Radar Folha, através da Comunicação de Vencimentos, informa os empregados e seus dependentes de salário-família com até seis anos de idade que devem entregar a caderneta de vacinação em Novembro.";

            // These eight columns follow the cells that OcorrenciaVacinacaoSalarioFamilia inherits
            // from OcorrenciaDocumentosSalarioFamilia.HtmlRow, the same layout used by the
            // school-attendance notice.
            var tabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th align='left'>Documento</th><th>Dependente</th><th>Parentesco</th><th>Nascimento</th><th>Vencimento</th></tr>",
                Ocorrencias = ocorrencias
            };

            TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
