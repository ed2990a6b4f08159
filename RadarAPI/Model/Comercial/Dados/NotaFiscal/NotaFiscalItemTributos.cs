/*
 * Bundles every tax block of an invoice item. PIS and COFINS share one type and PIS-ST and
 * COFINS-ST share another, so a change to either type affects both taxes. Only TributoDevolvido is
 * marked nullable.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemTributos
    {
        public NotaFiscalItemTributoIcms Icms { get; set; }
        public NotaFiscalItemTributoIcmsSt IcmsSt { get; set; }
        public NotaFiscalItemTributoIcmsUfDestino IcmsUfDestino { get; set; }
        public NotaFiscalItemTributoIpi Ipi { get; set; }
        public NotaFiscalItemTributoPisCofins Pis { get; set; }
        public NotaFiscalItemTributoPisCofinsSt PisSt { get; set; }
        public NotaFiscalItemTributoPisCofins Cofins { get; set; }
        public NotaFiscalItemTributoPisCofinsSt CofinsSt { get; set; }
        public NotaFiscalItemTributoDevolvido? TributoDevolvido { get; set; }
    }
}
