/*
 * Two filter records share one namespace split over two regions: a certificate discount offer with
 * a window of due days, and a tax income-nature row whose columns are all strings.
 */
using System;

#region Namespace Desconto Certificado Digital
namespace ZALBETIADadosFiltro
{
    public class DadosDescontoCertificadoDigital
    {
        public String Url;
        public double Desconto;
        public Int32 DiasVencer;
        /// <summary>
        /// Together with DiaVencimentoFinal this gives the start and end of a day range, held as
        /// plain integers with no range checks.
        /// </summary>
        public Int32 DiaVencimentoInicial;
        public Int32 DiaVencimentoFinal;
        public String MensagemCompleta;
        public String MensagemSimplificada;
    }
}
#endregion Namespace Desconto Certificado Digital
#region Namespace Fator Competencia PF
namespace ZALBETIADadosFiltro
{
    public class DadosNaturezaRendimentos
    {
        public String Tipo;
        public String Descricao;
        public String Codigo;
        public String FCI;
        public String DecTer;
        public String RRA;
        public String DED;
        public String RedIsen;
        public String PaisPF;
        public String PaisPJ;
        public String Declarante;
        public String Tributo;
    }
}
#endregion Namespace Fator Competencia PF
