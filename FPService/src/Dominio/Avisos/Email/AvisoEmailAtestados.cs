/*
 * Builds the e-mail notice that lists medical certificates nearing expiry for one company. The
 * constructor stores the company result and the certificate occurrences, then calls MontarAviso.
 * MontarAviso fills the inherited subject, company, header text, occurrence table and footer, so
 * the notice is complete as soon as it is built.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailAtestados : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaAtestado> ocorrencias;

        public AvisoEmailAtestados(AbreEmpresaResult empresa, IEnumerable<OcorrenciaAtestado> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;

            // Must run after both fields are assigned, because MontarAviso reads empresa and
            // ocorrencias; the sequence itself is not enumerated here.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Atestados";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa a Validade dos Atestados de seus empregados.";

            // The six header columns follow the order in which OcorrenciaAtestado.HtmlRow writes
            // its cells, so a column change needs both places edited together.
            var tabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Data Realizada</th><th>Tipo</th><th>Validade</th></tr>",
                Ocorrencias = ocorrencias
            };

            TabelaOcorrencias = tabelaOcorrencias;

            Rodape = "Atenciosamente, ELDETEC Sistemas";
            
        }
    }
}
