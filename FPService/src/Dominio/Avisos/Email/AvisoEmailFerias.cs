/*
 * Builds the e-mail notice about expiring vacation entitlements, following the same pattern as the
 * other notices. Fields are set first, then MontarAviso fills every inherited part of the message.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailFerias : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaFerias> ocorrencias;

        public AvisoEmailFerias(AbreEmpresaResult empresa, IEnumerable<OcorrenciaFerias> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;

            // Depends on empresa and ocorrencias already being set, because MontarAviso reads
            // both.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Férias";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento de Férias de seus empregados.";
            // Seven columns: code, employee, role, acquisition period, concession period, balance
            // and due date.
            TabelaOcorrencias = new TabelaOcorrencias
            {
                CabecalhoHtml = @"<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Período Aquisitivo</th><th>Período Consessivo</th><th>Saldo</th><th>Vencimento</th></tr>",
                Ocorrencias = ocorrencias
            };
            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
