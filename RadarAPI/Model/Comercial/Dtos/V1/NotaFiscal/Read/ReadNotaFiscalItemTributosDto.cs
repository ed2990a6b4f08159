/*
 * Groups an item's taxes, which appear in JSON as icms, icmsSt, icmsUfDestino, ipi, pis, pisSt,
 * cofins, cofinsSt and tributoDevolvido. Pis and Cofins share one type, PisSt and CofinsSt
 * another.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemTributosDto
{
    public ReadNotaFiscalItemTributoIcmsDto Icms { get; set; }
    public ReadNotaFiscalItemTributoIcmsStDto IcmsSt { get; set; }
    public ReadNotaFiscalItemTributoIcmsUfDestinoDto IcmsUfDestino { get; set; }
    public ReadNotaFiscalItemTributoIpiDto Ipi { get; set; }
    public ReadNotaFiscalItemTributoPisCofinsDto Pis { get; set; }
    public ReadNotaFiscalItemTributoPisCofinsStDto PisSt { get; set; }
    public ReadNotaFiscalItemTributoPisCofinsDto Cofins { get; set; }
    public ReadNotaFiscalItemTributoPisCofinsStDto CofinsSt { get; set; }
    /// <summary>
    /// Only this property is declared with ?.
    /// </summary>
    public ReadNotaFiscalItemTributoDevolvidoDto? TributoDevolvido { get; set; }
}
