/*
 * Builds a personal driving-licence expiry notice for a single employee, not a company-wide list.
 * The constructor stores the company and one OcorrenciaCNH, then MontarAviso fills the inherited
 * subject, company, header and footer.
 */
using ELDETEC.Radar;
using ELDETEC.Extensions;
using FPService.Dominio.Ocorrencias;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailCNHToEmpregado : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly OcorrenciaCNH ocorrencia;

        public AvisoEmailCNHToEmpregado(AbreEmpresaResult empresa, OcorrenciaCNH ocorrencia)
        {
            this.empresa = empresa;
            this.ocorrencia = ocorrencia;

            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento da CNH (Carteira Nacional de Habilitação)";
            Empresa = empresa.Empresa;
            // The header carries the employee's name and the inherited Vencimento formatted by
            // ToShortString. No TabelaOcorrencias is assigned here, unlike the list notices, so
            // the message has no table.
            Cabecalho = string.Format("{0}, a sua carteira nacional de habilitação possui validade até {1}. Favor providenciar renovação e apresentar o documento renovado a empresa.", 
                                      ocorrencia.NomeEmpregado, ocorrencia.Vencimento.ToShortString());
            Rodape = "Atenciosamente, ELDETEC Sistemas";

        }
    }
}
