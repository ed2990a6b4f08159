/*
 * Builds the e-mail notice about employees' exams nearing expiry. The constructor keeps the
 * company result and the exam occurrences, then fills the inherited subject, company, header text,
 * occurrence table and footer.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using ELDETEC.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailExames : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaExames> ocorrenciaExames;

        public AvisoEmailExames(AbreEmpresaResult empresa, IEnumerable<OcorrenciaExames> ocorrenciaExames)
        {
            this.empresa = empresa;
            this.ocorrenciaExames = ocorrenciaExames;
            // MontarAviso reads both fields, so it has to run after they are assigned.
            MontarAviso();
        }
        
        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Exames";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa a Validade dos Exames de seus empregados.";
            // Five header columns (code, employee, role, exams, validity); the occurrence sequence
            // is handed over as is and never enumerated here.
            TabelaOcorrencias = new TabelaOcorrencias
                {
                    CabecalhoHtml = @"<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Exames</th><th>Validade</th></tr>",
                    Ocorrencias = ocorrenciaExames
                };
            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
