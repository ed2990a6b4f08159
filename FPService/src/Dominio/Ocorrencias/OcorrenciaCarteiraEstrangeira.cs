/*
 * Represents a foreign employee's work permit with its number, arrival date and validity end,
 * tagged as a permit-validity occurrence. ToString renders every field as text. HtmlRow builds a
 * six-cell row, and it leaves the arrival cell blank when no arrival date was set.
 */
using System;
using System.Text;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Extensions;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaCarteiraEstrangeira : Ocorrencia
    {
        public OcorrenciaCarteiraEstrangeira()
        {
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.CarteiraEstrangeiraValidade;
        }

        public string CarteiraEstrangeira { get; set; }

        /// <summary>
        /// DateTime defaults to DateTime.MinValue, so an occurrence built without an arrival date
        /// holds MinValue here.
        /// </summary>
        public DateTime DataChegada { get; set; }

        public DateTime Validade { get; set; }

        public override string ToString()
        {
            // Unlike HtmlRow, this does not check DataChegada for MinValue before formatting it.
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Carteira Estrangeira: {3} - Data Chegada: {4} - Validade: {5}",
                                         CodigoEmpregado,  NomeEmpregado, CargoEmpregado, CarteiraEstrangeira, DataChegada.ToShortString(), Validade.ToShortString());
        }

        public override string HtmlRow()
        {
            var html = new StringBuilder();
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            html.Append("<td>").Append(CarteiraEstrangeira).Append("</td>");
            
            // MinValue marks a missing arrival date. For example, a permit with only Validade set
            // yields an empty arrival cell, but the cell itself is still written so the later
            // columns stay aligned with the header.
            if(DataChegada != DateTime.MinValue)
                html.Append("<td>").Append(DataChegada.ToShortString()).Append("</td>");
            else
                html.Append("<td>").Append(string.Empty).Append("</td>");

            html.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }
    }
}
