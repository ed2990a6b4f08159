/*
 * Represents an employee's vacation entitlement due to expire, with the accrual period, the grant
 * period, the remaining balance and the inherited expiry date. Each instance is tagged as a
 * vacation occurrence. ToString and HtmlRow render these seven fields in the same order.
 */
using System.Text;
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaFerias : Ocorrencia
    {
        public OcorrenciaFerias()
        {
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.VencimentoFerias;
        }

        /// <summary>
        /// The period and balance fields are strings, already formatted by whoever fills them, and
        /// are appended unchanged; a null value yields an empty cell.
        /// </summary>
        public string PeriodoAquisitivo { get; set; }

        public string PeriodoConsessivo { get; set; }

        public string Saldo { get; set; }

        public override string ToString()
        {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Período Aquisitivo: {3} - Período Consessivo: {4} - Saldo: {5} - Vencimento: {6}",
                                         CodigoEmpregado, NomeEmpregado, CargoEmpregado, PeriodoAquisitivo, PeriodoConsessivo, Saldo, Vencimento.ToShortString());
        }

        /// <summary>
        /// Seven cells in total; only the expiry date is formatted here, through ToShortString.
        /// </summary>
        public override string HtmlRow()
        {
            var html = new StringBuilder();
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            html.Append("<td>").Append(PeriodoAquisitivo).Append("</td>");
            html.Append("<td>").Append(PeriodoConsessivo).Append("</td>");
            html.Append("<td>").Append(Saldo).Append("</td>");
            html.Append("<td>").Append(Vencimento.ToShortString()).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }
    }
}
