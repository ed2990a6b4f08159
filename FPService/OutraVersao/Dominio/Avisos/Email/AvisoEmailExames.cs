/*
 * Builds the e-mail notice for exam expiry. The constructor stores the company and the exam
 * occurrences, then fills the inherited subject, company, header text, five-column table and
 * footer at once, so the notice is complete as soon as it exists.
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

			this.MontarAviso();
		}

		private void MontarAviso()
		{
			this.Assunto = "Comunicação de Vencimento de Exames";
			this.Empresa = this.empresa.Empresa;
			this.Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa a Validade dos Exames de seus empregados.";
			this.TabelaOcorrencias = new TabelaOcorrencias()
			{
				CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Exames</th><th>Validade</th></tr>",
				Ocorrencias = this.ocorrenciaExames,
			};
			this.Rodape = "Atenciosamente, Exemplo Software";
		}
	}
}
