/*
 * Occurrence for an expiring driver's licence (CNH), adding the licence number and category to the
 * base employee fields. ToString and HtmlRow show the same six values in the same order, with the
 * inherited Vencimento as the expiry date.
 */
using System.Text;
using WK.Extensions;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias {
    public class OcorrenciaCNH : Ocorrencia {
        public string CNH { get; set; }

        public string Categoria { get; set; }

        public OcorrenciaCNH() {
            // Sets CNH as the key under which AvisadorVencimentosXml groups these records.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.CNH;
        }


        public override string ToString() {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - CNH: {3} - Categoria: {4} - Vencimento: {5}",
                CodigoEmpregado, NomeEmpregado, CargoEmpregado, CNH, Categoria, Vencimento.ToShortString());
        }

        /// <summary>
        /// The six cells follow the header order written in AvisoEmailCNHs; changing one requires
        /// changing the other.
        /// </summary>
        public override string HtmlRow() {
            StringBuilder builder = new StringBuilder();

            builder.Append("<tr>");
            builder.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            builder.Append("<td>").Append(NomeEmpregado).Append("</td>");
            builder.Append("<td>").Append(CargoEmpregado).Append("</td>");
            builder.Append("<td>").Append(CNH).Append("</td>");
            builder.Append("<td>").Append(Categoria).Append("</td>");
            builder.Append("<td>").Append(Vencimento.ToShortString()).Append("</td>");
            builder.Append("</tr>");

            return builder.ToString();
        }
    }
}
