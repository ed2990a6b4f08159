/*
 * Intermediary of the sale: indicator 0 for none or 1 for a third-party site, its id, CNPJ and
 * identification.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalIntermediadorDto
{
    public TipoIndicadorIntermediadorNf IndicadorIntermediador { get; set; }
    public string IdIntermediador { get; set; }
    /// <summary>
    /// The CNPJ is kept as a string of digits, so leading zeros survive; NF1 has 12345678000199.
    /// </summary>
    public string Cnpj { get; set; }
    public string Identificacao { get; set; }
}
