/*
 * Carries IdFornecedor, Numero, DataFabricacao, NumeroDiasValidade and DataValidade as plain
 * settable properties, with no logic tying the dates together.
 */
using System;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemLiberacaoEstoqueLoteDto
{
    public string IdFornecedor { get; set; }
    public string Numero { get; set; }
    public DateOnly DataFabricacao { get; set; }
    public uint NumeroDiasValidade { get; set; }
    public DateOnly DataValidade { get; set; }
}
