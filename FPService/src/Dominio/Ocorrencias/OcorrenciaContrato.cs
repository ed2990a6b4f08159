/*
 * Turns one contract expiry into a labelled text line and an HTML table row. Both are built from
 * the base employee fields plus contract type, day count and end date. The constructor fixes the
 * expiry kind, so callers only fill the properties before reading either form.
 */
using System;
using System.Text;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    /// <summary>
    /// One contract expiry; shares its fields and layout with OcorrenciaProrrogacaoContrato but
    /// carries a different TipoOcorrenciaVencimento.
    /// </summary>
    public class OcorrenciaContrato : Ocorrencia
    {
        public OcorrenciaContrato()
        {
            // A new instance starts as a contract expiry, so callers need not set the kind.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.ContratoVencimento;
        }

        public TipoContrato TipoContrato { get; set; }

        public int Dias { get; set; }

        public DateTime TerminoContrato { get; set; }

        public override string ToString()
        {
            // The values follow the same order as the HTML cells, and the contract type and end
            // date are formatted the same way.
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Tipo de Contrato {3} - Dias: {4} - Término do Contrato: {5}",
                                         CodigoEmpregado, NomeEmpregado, CargoEmpregado, TipoContrato.GetDescricao(), Dias, TerminoContrato.ToShortString());
        }

        /// <summary>
        /// Six cells matching the AvisoEmailContratos header; Dias is written as a plain integer,
        /// so 30 becomes "30".
        /// </summary>
        public override string HtmlRow()
        {
            var html = new StringBuilder();
            // Cell order must match the notice's header; moving or adding a cell shifts every
            // later column.
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            html.Append("<td>").Append(TipoContrato.GetDescricao()).Append("</td>");
            html.Append("<td>").Append(Dias).Append("</td>");
            html.Append("<td>").Append(TerminoContrato.ToShortString()).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }
    }
}
