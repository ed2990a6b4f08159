/*
 * Occurrence for a contract extension, adding the contract type, a day count and the end date of
 * the extension. ToString and HtmlRow show the same six values. The contract type is shown through
 * EnumHelper.GetDescricao and the end date through ToShortString.
 */
using System;
using System.Text;
using WK;
using WK.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias {
    public class OcorrenciaProrrogacaoContrato : Ocorrencia {
        public TipoContrato TipoContrato { get; set; }

        /// <summary>
        /// Shown as a plain integer in both the text and the HTML output.
        /// </summary>
        public int Dias { get; set; }

        public DateTime TerminoContrato { get; set; }

        public OcorrenciaProrrogacaoContrato() {
            // Sets the grouping key to ProrrogacaoContrato.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.ProrrogacaoContrato;
        }

        public override string ToString() {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Tipo de Contrato {3} - Dias: {4} - Término prorrogação do Contrato: {5}", CodigoEmpregado,
                NomeEmpregado, CargoEmpregado, EnumHelper.GetDescricao(TipoContrato), Dias, TerminoContrato.ToShortString());
        }

        /// <summary>
        /// Cells are, in order: code, name, cargo, contract type, days, end of extension.
        /// </summary>
        public override string HtmlRow() {
            StringBuilder builder = new StringBuilder();

            builder.Append("<tr>");
            builder.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            builder.Append("<td>").Append(NomeEmpregado).Append("</td>");
            builder.Append("<td>").Append(CargoEmpregado).Append("</td>");
            builder.Append("<td>").Append(EnumHelper.GetDescricao(TipoContrato)).Append("</td>");
            builder.Append("<td>").Append(Dias).Append("</td>");
            builder.Append("<td>").Append(TerminoContrato.ToShortString()).Append("</td>");
            builder.Append("</tr>");

            return builder.ToString();
        }
    }
}
