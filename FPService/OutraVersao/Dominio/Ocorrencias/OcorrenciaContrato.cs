/*
 * Represents one employee whose employment contract is reaching its end, adding the contract type,
 * remaining days and end date to the base occurrence data. The constructor tags each instance with
 * the Contrato due-date type. The two overrides render the same fields either as one text line or
 * as a six-cell HTML table row.
 */
namespace FPService.Dominio.Ocorrencias
{
    using System;
    using System.Text;

    using ELDETEC;
    using ELDETEC.Extensions;
    using ELDETEC.Objetos;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Folha.Objetos;


    public class OcorrenciaContrato : Ocorrencia
    {
        #region Properties

        public TipoContrato TipoContrato { get; set; }

        public int Dias { get; set; }

        public DateTime TerminoContrato { get; set; }

        #endregion

        #region Constructor

        public OcorrenciaContrato()
        {
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.Contrato;
        }

        #endregion

        #region Overrided Methods

        public override string ToString()
        {
            // Fields appear in the same order as the HTML cells written by HtmlRow below, with the
            // contract type shown through its enum description.
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Tipo de Contrato {3} - Dias: {4} - Término do Contrato: {5}", CodigoEmpregado, NomeEmpregado, CargoEmpregado, EnumHelper.GetDescricao(TipoContrato), Dias, TerminoContrato.ToShortString());
        }

        public override string HtmlRow()
        {
            // Cells follow the order code, employee, position, contract type, days and end date,
            // which is the column order of the contract-extension notice header.
            var htmlRow = new StringBuilder();
            htmlRow.Append("<tr>");
            htmlRow.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            htmlRow.Append("<td>").Append(NomeEmpregado).Append("</td>");
            htmlRow.Append("<td>").Append(CargoEmpregado).Append("</td>");
            htmlRow.Append("<td>").Append(EnumHelper.GetDescricao(TipoContrato)).Append("</td>");
            htmlRow.Append("<td>").Append(Dias).Append("</td>");
            htmlRow.Append("<td>").Append(TerminoContrato.ToShortString()).Append("</td>");
            htmlRow.Append("</tr>");
            return htmlRow.ToString();
        }

        #endregion
    }
}
