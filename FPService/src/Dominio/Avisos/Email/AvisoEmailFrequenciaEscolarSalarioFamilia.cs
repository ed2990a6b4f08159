/*
 * Builds the e-mail notice telling one company which family-allowance dependents need proof of
 * school attendance. The constructor stores the company result and the occurrences, then calls
 * MontarAviso. MontarAviso sets the inherited subject, company, header text, occurrence table and
 * footer, and the header text explains the rule behind the notice.
 */
using System.Collections.Generic;
using ELDETEC.Radar;
using FPService.Dominio.Ocorrencias;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailFrequenciaEscolarSalarioFamilia : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaFrequenciaEscolarSalarioFamilia> ocorrencias;

        public AvisoEmailFrequenciaEscolarSalarioFamilia(AbreEmpresaResult empresa, IEnumerable<OcorrenciaFrequenciaEscolarSalarioFamilia> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Runs after both fields are set, since MontarAviso reads them.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Frequência Escolar";

            Empresa = empresa.Empresa;
            Cabecalho = "O pagamento do salário-família está condicionado à apresentação anual, nos meses de maio e novembro do comprovante de frequência à escola, dos dependentes a partir de sete anos de idade. O Radar Folha, através da Comunicação de Vencimentos, informa os empregados e seus dependentes de salário-família com idade a partir de sete anos devem entregar o comprovante de frequência escolar.";

            // These eight columns match OcorrenciaDocumentosSalarioFamilia.HtmlRow, which
            // OcorrenciaFrequenciaEscolarSalarioFamilia inherits through
            // OcorrenciaVacinacaoSalarioFamilia. The Documento column shows the description of
            // TipoDocumentoSalarioFamilia.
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
