/*
 * Occurrence for a foreign worker's card, adding the card number, arrival date and validity. Both
 * ToString and HtmlRow show this class's own Validade, not the inherited Vencimento. HtmlRow's six
 * cells line up with the header row written in AvisoEmailCarteirasEstrangeiras.
 */
using System;
using System.Text;
using WK.Extensions;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias {
    public class OcorrenciaCarteiraEstrangeira : Ocorrencia {
        public string CarteiraEstrangeira { get; set; }

        public DateTime DataChegada { get; set; }

        public DateTime Validade { get; set; }

        public OcorrenciaCarteiraEstrangeira() {
            // Sets the grouping key to CarteiraEstrangeira.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.CarteiraEstrangeira;
        }

        public override string ToString() {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Carteira Estrangeira: {3} - Data Chegada: {4} - Validade: {5}",
                CodigoEmpregado, NomeEmpregado, CargoEmpregado, CarteiraEstrangeira, DataChegada.ToShortString(), Validade.ToShortString());
        }

        /// <summary>
        /// Dates go through ToShortString. The card number is appended as stored, so a null card
        /// number produces an empty cell.
        /// </summary>
        public override string HtmlRow() {
            StringBuilder builder = new StringBuilder();

            builder.Append("<tr>");
            builder.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            builder.Append("<td>").Append(NomeEmpregado).Append("</td>");
            builder.Append("<td>").Append(CargoEmpregado).Append("</td>");
            builder.Append("<td>").Append(CarteiraEstrangeira).Append("</td>");
            builder.Append("<td>").Append(DataChegada.ToShortString()).Append("</td>");
            builder.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
            builder.Append("</tr>");

            return builder.ToString();
        }
    }
}
