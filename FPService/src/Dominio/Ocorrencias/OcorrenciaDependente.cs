/*
 * Base occurrence for an employee's dependent, carrying the Dependente record alongside the
 * inherited employee fields. It renders a seven-cell row: code, name, role, dependent name,
 * relationship, birth date and expiry. It sets no occurrence type, so the income-tax and
 * family-allowance subclasses each set their own.
 */
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaDependente : Ocorrencia
    {
        /// <summary>
        /// Must be assigned before ToString or HtmlRow is called; both read its Nome, Parentesco
        /// and DataNascimento directly.
        /// </summary>
        public Dependente Dependente { get; set; }

        public override string ToString()
        {
            // Vencimento is passed to string.Format as it is, not through ToShortString as HtmlRow
            // does.
            return string.Format("Código: {0} - Empregado: {1} - Cargo: {2} - Dependente: {3} - Parentesco: {4} - Nascimento: {5} - Vencimento: {6}",
                                 CodigoEmpregado, NomeEmpregado, CargoEmpregado, Dependente.Nome, Dependente.Parentesco.GetDescricao(), Dependente.DataNascimento.ToShortString(), Vencimento);
        }

        public override string HtmlRow()
        {
            var html = new System.Text.StringBuilder();
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            html.Append("<td>").Append(Dependente.Nome).Append("</td>");
            html.Append("<td>").Append(Dependente.Parentesco.GetDescricao()).Append("</td>");
            html.Append("<td>").Append(Dependente.DataNascimento.ToShortString()).Append("</td>");
            html.Append("<td>").Append(Vencimento.ToShortString()).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }
    }
}
