/*
 * Represents an employee's job-stability period, with its kind and its start and end dates, tagged
 * as a stability-expiry occurrence. ToString gives a one-line text form. HtmlRow splits the period
 * into two cells so that it reads as a range under the stability notice's header.
 */
using System;
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaEstabilidade : Ocorrencia
    {

        public OcorrenciaEstabilidade()
        {
            // Set at construction so every stability occurrence carries this type.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.EstabilidadeVencimento;
        }

        public string Estabilidade { get; set; }

        public DateTime InicioPeriodo { get; set; }

        public DateTime TerminoPeriodo { get; set; }

        public override string ToString()
        {
            // Here the period is written as labelled start and end fields, not the joined range
            // used in HtmlRow.
            return string.Format("Código: {0} - Empregado: {1} - Cargo: {2} - Início Período: {3} - Término Período: {4} - Estabilidade: {5}",
                                         CodigoEmpregado, NomeEmpregado, CargoEmpregado, InicioPeriodo.ToShortString(), TerminoPeriodo.ToShortString(), Estabilidade);
        }

        public override string HtmlRow()
        {
            var html = new System.Text.StringBuilder();
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            // Two spaces and "a" follow the start date, so the start cell and the next cell read
            // together as "start  a end". This is why the notice header leaves the end-date column
            // unlabelled.
            html.Append("<td>").Append(InicioPeriodo.ToShortString() + "  a").Append("</td>");
            html.Append("<td>").Append(TerminoPeriodo.ToShortString()).Append("</td>");
            html.Append("<td>").Append(Estabilidade).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }

    }
}
