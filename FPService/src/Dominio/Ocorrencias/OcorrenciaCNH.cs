/*
 * Represents an employee's driving licence with its number, category and the inherited expiry
 * date. Each instance is tagged as a licence-expiry occurrence. Both the list notice and the
 * personal notice use it: the list notice takes its table row, and the personal notice reads its
 * name and date.
 */
using System.Text;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Extensions;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaCNH : Ocorrencia
    {
        public OcorrenciaCNH()
        {
            // The type is set at construction, so every licence occurrence carries it.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.CarteiraNacionalHabilitacaoVencimento;
        }

        public string CNH { get; set; }

        public string Categoria { get; set; }

        public override string ToString()
        {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - CNH: {3} - Categoria: {4} - Vencimento: {5}",
                                         CodigoEmpregado, NomeEmpregado, CargoEmpregado, CNH, Categoria, Vencimento.ToShortString());
        }

        /// <summary>
        /// CNH and Categoria are appended as plain strings; a null value adds nothing, leaving an
        /// empty cell. The six cells line up with the AvisoEmailCNHs header.
        /// </summary>
        public override string HtmlRow()
        {
            var html = new StringBuilder();
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            html.Append("<td>").Append(CNH).Append("</td>");
            html.Append("<td>").Append(Categoria).Append("</td>");
            html.Append("<td>").Append(Vencimento.ToShortString()).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }
    }
}
