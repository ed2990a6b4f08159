/*
 * Represents an employee's medical exam with its description and validity end, tagged as an
 * exam-validity occurrence. ToString gives a text form and HtmlRow a five-cell row; both use
 * Validade rather than the inherited Vencimento.
 */
using System;
using System.Text;
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaExames : Ocorrencia
    {
        public OcorrenciaExames()
        {
            // Set here so every exam occurrence carries this type without help from the caller.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.ExamesMedicosValidade;
        }

        public string DescricaoExame { get; set; }

        public DateTime Validade { get; set; }

        public override string ToString()
        {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Exame: {3} - Validade: {4}",
                                         CodigoEmpregado, NomeEmpregado, CargoEmpregado, DescricaoExame, Validade.ToShortString());
        }

        /// <summary>
        /// Writes five cells: code, name, role, exam description and validity. Any header placed
        /// above these rows needs the same five columns.
        /// </summary>
        public override string HtmlRow()
        {
            var html = new StringBuilder();
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            html.Append("<td>").Append(DescricaoExame).Append("</td>");
            html.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }
    }
}
