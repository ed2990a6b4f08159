/*
 * Interstate ICMS split for one item: base, the destination and sender state amounts, the
 * destination FCP, the interstate, internal and FCP rates, and the destination's share percentage.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemTributoIcmsUfDestinoDto
{
    public Double BaseCalculo { get; set; }
    public Double ValorIcmsUfDestino { get; set; }
    public Double ValorIcmsUfRemetente { get; set; }
    public Double ValorFcpUfDestino { get; set; }
    public Double AliquotaIcmsInterestadual { get; set; }
    public Double AliquotaInternaIcmsUfDestino { get; set; }
    public Double AliquotaFcpUfDestino { get; set; }
    public Double PercentualPartilhaIcmsUfDestino { get; set; }
}
