/*
 * Holds one employee's exam that is coming due and renders it as a text line or an HTML table row,
 * tagged with the medical-exam type so it is grouped with the other exams.
 */
using System;
using System.Text;
using WK.Extensions;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias {
    /// <summary>
    /// Exam occurrence; the row adds exam description and validity.
    /// </summary>
    public class OcorrenciaExames : Ocorrencia {
        public String DescricaoExame { get; set; }

        public DateTime Validade { get; set; }

        public OcorrenciaExames() {
            // Set here so every instance carries the exam type without the caller setting it.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.ExamesMedicos;
        }

        public override string ToString() {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Exame: {3} - Validade: {4}",
                CodigoEmpregado, NomeEmpregado, CargoEmpregado, DescricaoExame, Validade.ToShortString());
        }

        /// <summary>
        /// Five cells, in the same order as ToString.
        /// </summary>
        public override string HtmlRow() {
            StringBuilder builder = new StringBuilder();

            builder.Append("<tr>");
            builder.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            builder.Append("<td>").Append(NomeEmpregado).Append("</td>");
            builder.Append("<td>").Append(CargoEmpregado).Append("</td>");
            // Values are appended as they are, so a null DescricaoExame leaves an empty cell.
            builder.Append("<td>").Append(DescricaoExame).Append("</td>");
            builder.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
            builder.Append("</tr>");

            return builder.ToString();
        }
    }
}
