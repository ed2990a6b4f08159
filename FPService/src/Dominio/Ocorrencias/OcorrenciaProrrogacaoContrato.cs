/*
 * Represents an employee contract extension, with the contract type, a day count and the end date,
 * tagged as a contract-extension occurrence. ToString gives a one-line text form, and HtmlRow
 * builds a six-cell row in the same column order as the contract notice header.
 */
using System;
using System.Text;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaProrrogacaoContrato : Ocorrencia
    {
        public OcorrenciaProrrogacaoContrato()
        {
            // Assigned at construction so every extension occurrence has this type.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.ContratoProrrogacaoVencimento;
        }

        public TipoContrato TipoContrato { get; set; }

        /// <summary>
        /// An int, so an unset value renders as 0 in both the text form and the row.
        /// </summary>
        public int Dias { get; set; }

        public DateTime TerminoContrato { get; set; }

        public override string ToString()
        {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Tipo de Contrato {3} - Dias: {4} - Término prorrogação do Contrato: {5}",
                                         CodigoEmpregado, NomeEmpregado, CargoEmpregado, TipoContrato.GetDescricao(), Dias, TerminoContrato.ToShortString());
        }

        /// <summary>
        /// Cells: code, name, role, contract type description, day count, end date. This matches
        /// the header order in AvisoEmailContratos.
        /// </summary>
        public override string HtmlRow()
        {
            var html = new StringBuilder();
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
