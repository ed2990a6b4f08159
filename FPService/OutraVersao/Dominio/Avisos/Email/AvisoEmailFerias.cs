/*
 * Builds the e-mail notice for vacation due dates. The constructor stores the company and the
 * vacation occurrences, then fills the inherited subject, company, header text, occurrence table
 * and footer, so the object is complete once built.
 */
namespace FPService.Dominio.Avisos.Email
{
    using System.Collections.Generic;
    using Ocorrencias;
    using ELDETEC.Radar;


    public class AvisoEmailFerias : AvisoEmail
    {
        #region Fields

        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaFerias> ocorrencias;

        #endregion

        #region Constructor

        public AvisoEmailFerias(AbreEmpresaResult empresa, IEnumerable<OcorrenciaFerias> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;

            // Must run after both fields are assigned, because it reads them; a null empresa makes
            // construction throw here.
            MontarAviso();
        }
        #endregion

        #region Private Methods

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Férias";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento de Férias de seus empregados.";
            // The occurrence list is stored by reference as given; it is neither copied nor
            // enumerated at this point.
            var tabelaOcorrencia = new TabelaOcorrencias { CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Período Aquisitivo</th><th>Período Consessivo</th><th>Saldo</th><th>Vencimento</th></tr>", Ocorrencias = ocorrencias };
            TabelaOcorrencias = tabelaOcorrencia;
            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
        #endregion
    }
}
