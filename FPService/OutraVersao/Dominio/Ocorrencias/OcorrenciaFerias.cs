/*
 * Holds one vacation due-date occurrence for an employee, adding the acquisition period,
 * concession period and balance to the base occurrence data. The constructor tags it with the
 * vacation type, the key AvisadorVencimentosEmail uses to group occurrences into messages.
 */
using WK.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using System.Text;

namespace FPService.Dominio.Ocorrencias
{
	public class OcorrenciaFerias : Ocorrencia
	{
		public string PeriodoAquisitivo { get; set; }
		public string PeriodoConsessivo { get; set; }
		public string Saldo { get; set; }

		public OcorrenciaFerias()
		{
			this.TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.Ferias;
		}

		public override string ToString()
		{
			return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Período Aquisitivo: {3} - Período Consessivo: {4} - Saldo: {5} - Vencimento: {6}",
				this.CodigoEmpregado,
				this.NomeEmpregado,
				this.CargoEmpregado,
				this.PeriodoAquisitivo,
				this.PeriodoConsessivo,
				this.Saldo,
				this.Vencimento.ToShortString());
		}

		/// <summary>
		/// Emits one table row of seven cells in the order code, name, role, acquisition period,
		/// concession period, balance, due date. ToString lists the same fields, and both format
		/// Vencimento with ToShortString, so the text and HTML forms agree.
		/// </summary>
		public override string HtmlRow()
		{
			StringBuilder htmlBuilder = new StringBuilder();

			htmlBuilder.Append("<tr>");
			htmlBuilder.Append("<td>").Append(this.CodigoEmpregado).Append("</td>");
			htmlBuilder.Append("<td>").Append(this.NomeEmpregado).Append("</td>");
			htmlBuilder.Append("<td>").Append(this.CargoEmpregado).Append("</td>");
			htmlBuilder.Append("<td>").Append(this.PeriodoAquisitivo).Append("</td>");
			htmlBuilder.Append("<td>").Append(this.PeriodoConsessivo).Append("</td>");
			htmlBuilder.Append("<td>").Append(this.Saldo).Append("</td>");
			htmlBuilder.Append("<td>").Append(this.Vencimento.ToShortString()).Append("</td>");
			htmlBuilder.Append("</tr>");

			return htmlBuilder.ToString();
		}
	}
}
