/*
 * Renders a notice as one HTML string for an e-mail body: company line, header, an optional table
 * of occurrences sorted by employee name, and then the footer.
 */
using System.Linq;
using System.Text;

namespace FPService.Dominio
{
    public abstract class AvisoEmail : Aviso
    {
        public override string ToString()
        {
            var conteudo = new StringBuilder();

            conteudo.Append(Empresa).Append(',').AppendLine("<br/>").AppendLine("<br/>");
            conteudo.AppendLine(Cabecalho).AppendLine("<br/>").AppendLine("<br/>");
            
            // With no table the body is only company, header and footer; once a table is set,
            // Ocorrencias must not be null, or OrderBy throws ArgumentNullException.
            if (TabelaOcorrencias != null)
            {
                conteudo.AppendLine("<br/>");
                conteudo.AppendLine("<html>");
                conteudo.AppendLine("<body>");
                conteudo.AppendLine("<table style='border: 1px solid black; border-collapse: collapse; cellspacing: 10px; cell-spacing: 10px; padding: 3px;'>");
                conteudo.AppendLine(TabelaOcorrencias.CabecalhoHtml);

                // Each row's bare "<td>" tags are swapped for styled ones, so a HtmlRow override
                // must write cells exactly as "<td>" for them to get borders and padding.
                foreach (var ocorrencia in TabelaOcorrencias.Ocorrencias.OrderBy(x => x.NomeEmpregado).ToList())
                    conteudo.AppendLine(ocorrencia.HtmlRow().Replace("<td>", "<td style='padding: 5px; border-top: 1px solid black; border-bottom: 1px solid black; border-collapse: collapse;'>"));

                conteudo.AppendLine("</table>").AppendLine();
                conteudo.AppendLine("</body>");
                conteudo.AppendLine("</html>");
                conteudo.AppendLine("<br/>");
                conteudo.AppendLine("<br/>");
            }
            
            conteudo.AppendLine(Rodape);

            return conteudo.ToString();
        }
    }
}
