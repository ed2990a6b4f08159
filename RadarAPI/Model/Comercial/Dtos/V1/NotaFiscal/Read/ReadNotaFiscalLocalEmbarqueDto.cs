/*
 * Export boarding place: state code (SP for NF1), and the boarding and dispatch places as text.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalLocalEmbarqueDto
{
    public string UfEmbarque { get; set; }
    public string LocalEmbarque { get; set; }
    public string LocalDespacho { get; set; }
}
