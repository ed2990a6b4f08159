/*
 * Base record for one expiring item tied to an employee, with two renderings of it: a plain-text
 * block and an HTML table row.
 */
using System;
using System.Text;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Dominio
{
    public class Ocorrencia
    {
        public TipoOcorrenciaVencimento TipoOcorrenciaVencimento { get; set; }

        public uint CodigoEmpregado { get; set; }

        public uint IdEmpregado { get; set; }

        public string NomeEmpregado { get; set; }

        public string CargoEmpregado { get; set; }

        public DateTime Vencimento { get; set; }

        public string EmailEmpregado { get; set; }

        public override string ToString()
        {
            var conteudo = new StringBuilder();

            // AppendLine(Environment.NewLine) writes two line breaks, so the block opens with
            // blank lines and each field is followed by an empty line.
            conteudo.AppendLine(Environment.NewLine);

            conteudo.Append("Código Empregado: ").Append(CodigoEmpregado).AppendLine(Environment.NewLine);
            conteudo.Append("Empregado: ").Append(NomeEmpregado).AppendLine(Environment.NewLine);
            conteudo.Append("Cargo: ").Append(CargoEmpregado).AppendLine(Environment.NewLine);

            conteudo.AppendLine(Environment.NewLine);

            return conteudo.ToString();
        }

        /// <summary>
        /// Virtual so subclasses can emit other cells; AvisoEmail styles only the cells written as
        /// a plain "&lt;td&gt;", in the order code, name, role.
        /// </summary>
        public virtual string HtmlRow()
        {
            var linha = new StringBuilder();

            linha.Append("<tr>");
            linha.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            linha.Append("<td>").Append(NomeEmpregado).Append("</td>");
            linha.Append("<td>").Append(CargoEmpregado).Append("</td>");
            linha.Append("</tr>");

            return linha.ToString();
        }
    }
}
