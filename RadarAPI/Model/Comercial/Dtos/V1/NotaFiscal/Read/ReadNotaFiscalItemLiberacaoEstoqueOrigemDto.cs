/*
 * Pairs an Id string with a TipoMovimento enum value as settable properties, with no validation on
 * either.
 */
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemLiberacaoEstoqueOrigemDto
{
    public string Id { get; set; }
    public TipoMovimentoOrigemLiberacaoEstoqueNfDto TipoMovimento { get; set; }
}
