/*
 * JSON body of a single nota. It has NotaFiscalModel's header properties with the same names and
 * types plus Id, and each nested part is replaced by its Read DTO. In the tests the names come out
 * in camelCase (numero, itens, faturamento), enums as integers and DataEmissao as dd/MM/yyyy text.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalDto
{
    /// <summary>
    /// Id is the text key, such as NF1, that the single-nota route takes and that list results are
    /// compared by.
    /// </summary>
    public string Id { get; set; }
    public uint Numero { get; set; }
    public string Serie { get; set; }
    public string IdFilial { get; set; }
    public string IdClienteFornecedor { get; set; }
    public string IdRepresentante { get; set; }
    public string IdVendedor { get; set; }
    public string IdTransportadora { get; set; }
    public DateOnly DataEmissao { get; set; }
    public double ValorTotal { get; set; }
    public ulong NumeroNfse { get; set; }
    public string ChaveAcessoNfse { get; set; }
    public string ChaveAcessoNfe { get; set; }
    public string CodigoPedido { get; set; }
    public string CodigoRastreio { get; set; }
    /// <summary>
    /// A single member value, written as its integer: Entrada 1 or Saida 2.
    /// </summary>
    public TipoNf TipoNf { get; set; }
    public TipoFinalidadeNf FinalidadeNf { get; set; }
    public TipoFinalidadeNfNormalComplemento FinalidadeNfNormalComplemento { get; set; }
    public TipoFinalidadeNfAjusteComplemento FinalidadeNfAjusteComplemento { get; set; }
    public TipoIndicadorPresencaCompradorNf IndicadorPresencaComprador { get; set; }
    public TipoIndicadorConsumidorFinalNf IndicadorConsumidorFinal { get; set; }
    public TipoEmissaoNfe TipoEmissao { get; set; }
    public TipoStatusNfe Status { get; set; }
    public List<ReadNotaFiscalItemDto> Itens { get; set; }
    public ReadNotaFiscalFaturamentoDto Faturamento { get; set; }
    public ReadNotaFiscalComplementoDto Complemento { get; set; }
    public ReadNotaFiscalIntermediadorDto Intermediador { get; set; }
    public ReadNotaFiscalLocalEntregaDto LocalEntrega { get; set; }
    public ReadNotaFiscalLocalEmbarqueDto LocalEmbarque { get; set; }
}
