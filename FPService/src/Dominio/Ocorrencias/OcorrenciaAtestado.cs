/*
 * Represents one employee's medical certificate with its exam date, type and validity end, tagged
 * as a certificate-validity occurrence. ToString gives a one-line text form. HtmlRow gives a
 * six-cell table row that AvisoEmailAtestados places under its matching header.
 */
using System;
using System.Text;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaAtestado : Ocorrencia
    {
        public OcorrenciaAtestado()
        {
            // Every instance is tagged as a certificate-validity occurrence, so callers do not
            // need to set the type.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.AtestadoValidade;
        }

        public DateTime DataRealizada { get; set; }

        public DateTime Validade { get; set; }

        public TipoAtestadoExame TipoAtestado { get; set; }

        /// <summary>
        /// Dates go through ToShortString and the certificate type through GetDescricao, the same
        /// conversions HtmlRow uses.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Código: {0} - Empregado: {1} - Cargo: {2} - Data Realizada: {3} - Tipo: {4} - Validade: {5}",
                                         CodigoEmpregado, NomeEmpregado, CargoEmpregado, DataRealizada.ToShortString(), TipoAtestado.GetDescricao(), Validade.ToShortString());
        }

        /// <summary>
        /// Cell order (code, name, role, exam date, type, validity) must match the header that
        /// AvisoEmailAtestados builds, or columns will misalign.
        /// </summary>
        public override string HtmlRow()
        {
            var html = new StringBuilder();
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            html.Append("<td>").Append(DataRealizada.ToShortString()).Append("</td>");
            html.Append("<td>").Append(TipoAtestado.GetDescricao()).Append("</td>");
            html.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }
    }
}
