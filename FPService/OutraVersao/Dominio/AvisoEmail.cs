/*
 * Renders a notice as an HTML email body: the company line and header first, then a bordered table
 * whose header row comes from TabelaOcorrencias and whose data rows come from each occurrence's
 * HtmlRow, then the footer.
 */
using System.Linq;
using System.Text;

namespace FPService.Dominio {
    public abstract class AvisoEmail : Aviso {
        public override string ToString() {
            StringBuilder builder = new StringBuilder();
            builder.Append(Empresa).Append(',').AppendLine("<br/>").AppendLine("<br/>");
            builder.AppendLine(Cabecalho).AppendLine("<br/>").AppendLine("<br/>");
            builder.AppendLine("<br/>");
            builder.AppendLine("<html>");
            builder.AppendLine("<body>");
            builder.AppendLine("<table style='border: 1px solid black; border-collapse: collapse; cellspacing: 10px; cell-spacing: 10px; padding: 3px;'>");

            // TabelaOcorrencias must already be set when ToString runs; the email subclasses set
            // it in their constructors.
            builder.AppendLine(TabelaOcorrencias.CabecalhoHtml);

            // Rows are sorted by employee name, whatever order the occurrences were supplied in.
            var ocorrencias = TabelaOcorrencias.Ocorrencias.OrderBy(x => x.NomeEmpregado).ToList();
            foreach (var o in ocorrencias) {
                // Styling works by replacing the literal "<td>" text, so a cell written with
                // attributes would keep no padding or borders.
                builder.AppendLine(o.HtmlRow().Replace("<td>", "<td style='padding: 5px; border-top: 1px solid black; border-bottom: 1px solid black; border-collapse: collapse;'>"));
            }

            builder.AppendLine("</table>").AppendLine();
            builder.AppendLine("</body>");
            builder.AppendLine("</html>");
            builder.AppendLine("<br/>");
            builder.AppendLine("<br/>");
            builder.AppendLine(Rodape);

            return builder.ToString();
        }


    }
}
