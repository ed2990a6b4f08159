/*
 * Occurrence for a medical certificate or exam, adding the date it was done, its validity and its
 * type. ToString gives a one-line text summary. HtmlRow gives six table cells with the same values
 * in the same order, with dates shown through ToShortString and the type through its enum
 * description.
 */
using System;
using System.Text;
using WK;
using WK.Extensions;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias {
    public class OcorrenciaAtestado : Ocorrencia {
        public DateTime DataRealizada { get; set; }

        public DateTime Validade { get; set; }

        public TipoAtestadoExame TipoAtestado { get; set; }

        public OcorrenciaAtestado() {
            // Tags the record as Atestados so it is grouped with other certificate occurrences.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.Atestados;
        }

        public override string ToString() {
            return
                string.Format("Código: {0} - Empregado: {1} - Cargo: {2} - Data Realizada: {3} - Tipo: {4} - Validade: {5}",
                    CodigoEmpregado,
                    NomeEmpregado, 
                    CargoEmpregado, 
                    DataRealizada.ToShortString(), 
                    EnumHelper.GetDescricao(TipoAtestado), 
                    Validade.ToShortString());
        }

        /// <summary>
        /// Cell order is code, name, cargo, date done, type, validity. Any email table holding
        /// these rows needs a header with the same six columns.
        /// </summary>
        public override string HtmlRow() {
            StringBuilder builder = new StringBuilder();

            builder.Append("<tr>");
            builder.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            builder.Append("<td>").Append(NomeEmpregado).Append("</td>");
            builder.Append("<td>").Append(CargoEmpregado).Append("</td>");
            builder.Append("<td>").Append(DataRealizada.ToShortString()).Append("</td>");
            builder.Append("<td>").Append(EnumHelper.GetDescricao(TipoAtestado)).Append("</td>");
            builder.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
            builder.Append("</tr>");

            return builder.ToString();
        }
    }
}
