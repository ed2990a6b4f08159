/*
 * Base record for one employee occurrence that leads to an expiry notice, with employee code, id,
 * name, cargo and due date. Subclasses add their own fields and override ToString and HtmlRow.
 * AvisoEmail sorts occurrences by NomeEmpregado and joins their HtmlRow output into its table.
 */
using System;
using System.Text;
using WK;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio {
    public class Ocorrencia {
        /// <summary>
        /// Each subclass constructor sets this, and AvisadorVencimentosXml groups occurrences by
        /// it.
        /// </summary>
        public TipoOcorrenciaVencimento TipoOcorrenciaVencimento { get; set; }

        public uint CodigoEmpregado { get; set; }
        
        public uint IdEmpregado { get; set; }

        public string NomeEmpregado { get; set; }

        public string CargoEmpregado { get; set; }

        public DateTime Vencimento { get; set; }

        public override string ToString() {
            StringBuilder builder = new StringBuilder();
            // AppendLine(Environment.NewLine) writes two line breaks, so each field is followed by
            // a blank line.
            builder.AppendLine(Environment.NewLine);
            builder.Append("Código Empregado: ").Append(CodigoEmpregado).AppendLine(Environment.NewLine);
            builder.Append("Empregado: ").Append(NomeEmpregado).AppendLine(Environment.NewLine);
            builder.Append("Cargo: ").Append(CargoEmpregado).AppendLine(Environment.NewLine);
            builder.AppendLine(Environment.NewLine);

            return builder.ToString();
        }

        /// <summary>
        /// Emits three plain "&lt;td&gt;" cells, which AvisoEmail styles by matching that exact
        /// text.
        /// </summary>
        public virtual string HtmlRow() {
            StringBuilder builder = new StringBuilder();

            builder.Append("<tr>");
            builder.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            builder.Append("<td>").Append(NomeEmpregado).Append("</td>");
            builder.Append("<td>").Append(CargoEmpregado).Append("</td>");
            builder.Append("</tr>");

            return builder.ToString();
        }
    }
}
