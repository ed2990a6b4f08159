/*
 * Builds the e-mail notice for contracts whose extension period is ending. The constructor keeps
 * the company and the extension occurrences, then fills the inherited subject, company, header
 * text, occurrence table and footer in one step, so the notice is ready as soon as it is
 * constructed.
 */
namespace FPService.Dominio.Avisos.Email
{
    using System.Collections.Generic;

    using FPService.Dominio.Ocorrencias;

    using ELDETEC;
    using ELDETEC.Radar;


    public class AvisoEmailProrrogacoesContratos : AvisoEmail
    {
        #region Fields

        private readonly AbreEmpresaResult empresa;

        private readonly IEnumerable<OcorrenciaProrrogacaoContrato> ocorrencias;

        #endregion

        #region Constructor

        public AvisoEmailProrrogacoesContratos(AbreEmpresaResult empresa, IEnumerable<OcorrenciaProrrogacaoContrato> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;

            // Called last because it reads both fields set above; a null empresa throws inside it
            // and the constructor fails.
            MontarAviso();
        }

        #endregion

        #region Private Methods

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento do Contrato de Trabalho - Prorrogação do Contrato";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento do Término da Prorrogação do Contrato de Trabalho de seus empregados.";
            // Six columns: code, employee, position, contract type, days and contract end. The
            // occurrence list is stored as given, without being enumerated here.
            var tabelaOcorrencia = new TabelaOcorrencias { CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Tipo de Contrato</th><th>Dias</th><th>Término Contrato</th></tr>", Ocorrencias = ocorrencias };
            TabelaOcorrencias = tabelaOcorrencia;
            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }

        #endregion
    }
}
