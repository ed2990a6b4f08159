/*
 * Extends the dependent occurrence with the kind of family-allowance document that is due. Its row
 * has an extra document column placed before the dependent columns, giving eight cells. It sets no
 * occurrence type itself; the vaccination and school-attendance subclasses do that in their
 * constructors.
 */
using System.Text;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Avisos;
using ELDETEC.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaDocumentosSalarioFamilia : OcorrenciaDependente
    {
        /// <summary>
        /// Its GetDescricao text fills both the Documento column and the text form.
        /// </summary>
        public TipoDocumentoSalarioFamilia TipoDocumentoSalarioFamilia { get; set; }

        /// <summary>
        /// As in the base class, Dependente must be set, and Vencimento is passed unformatted while
        /// the birth date goes through ToShortString.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Código: {0} - Empregado: {1} - Cargo: {2} - Documento: {3} - Dependente: {4} - Parentesco: {5} - Nascimento: {6} - Vencimento: {7}",
                                 CodigoEmpregado, NomeEmpregado, CargoEmpregado, TipoDocumentoSalarioFamilia.GetDescricao(), Dependente.Nome, Dependente.Parentesco.GetDescricao(), Dependente.DataNascimento.ToShortString(), Vencimento);
        }

        /// <summary>
        /// The eight cells match the headers in the vaccination and school-attendance notices, with
        /// the document description placed fourth, between role and dependent name.
        /// </summary>
        public override string HtmlRow()
        {
            var html = new StringBuilder();
            html.Append("<tr>");
            html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            html.Append("<td>").Append(NomeEmpregado).Append("</td>");
            html.Append("<td>").Append(CargoEmpregado).Append("</td>");
            html.Append("<td>").Append(TipoDocumentoSalarioFamilia.GetDescricao()).Append("</td>");
            html.Append("<td>").Append(Dependente.Nome).Append("</td>");
            html.Append("<td>").Append(Dependente.Parentesco.GetDescricao()).Append("</td>");
            html.Append("<td>").Append(Dependente.DataNascimento.ToShortString()).Append("</td>");
            html.Append("<td>").Append(Vencimento.ToShortString()).Append("</td>");
            html.Append("</tr>");

            return html.ToString();
        }
    }
}
