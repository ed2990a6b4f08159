/*
 * Data-layer shape of a nota fiscal and of one cost-centre share of an item. NotaFiscalModel holds
 * the header fields, the enums from TiposNotaFiscal and the nested item, billing, complement,
 * intermediary and place parts. ReadNotaFiscalDto repeats every header property here with the same
 * name and type, so the read response follows this shape.
 */
using Radar.API.Model.Core;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    /// <summary>
    /// Nota fiscal: o cabeçalho, os itens, o faturamento, o complemento, o intermediador e os locais.
    /// </summary>
    public class NotaFiscalModel : WKBaseParaDados
    {
        /// <summary>
        /// Numero is the range that NumeroInicial and NumeroFinal of the filter apply to.
        /// </summary>
        public uint Numero { get; set; }
        public string Serie { get; set; }
        public string IdFilial { get; set; }
        public string IdClienteFornecedor { get; set; }
        public string IdRepresentante { get; set; }
        public string IdVendedor { get; set; }
        public string IdTransportadora { get; set; }
        /// <summary>
        /// DateOnly carries no time of day; the API writes it as dd/MM/yyyy.
        /// </summary>
        public DateOnly DataEmissao { get; set; }
        public double ValorTotal { get; set; }
        /// <summary>
        /// NumeroNfse is a ulong, numbered apart from Numero, and has its own filter range.
        /// </summary>
        public ulong NumeroNfse { get; set; }
        public string ChaveAcessoNfse { get; set; }
        public string ChaveAcessoNfe { get; set; }
        public string CodigoPedido { get; set; }
        public string CodigoRastreio { get; set; }

        /// <summary>
        /// TipoNf is a flags type, but a stored nota holds Entrada or Saida; combined values are
        /// used in filters.
        /// </summary>
        public TipoNf TipoNf { get; set; }
        public TipoFinalidadeNf FinalidadeNf { get; set; }
        public TipoFinalidadeNfNormalComplemento FinalidadeNfNormalComplemento { get; set; }
        public TipoFinalidadeNfAjusteComplemento FinalidadeNfAjusteComplemento { get; set; }
        public TipoIndicadorPresencaCompradorNf IndicadorPresencaComprador { get; set; }
        public TipoIndicadorConsumidorFinalNf IndicadorConsumidorFinal { get; set; }
        public TipoEmissaoNfe TipoEmissao { get; set; }
        public TipoStatusNfe Status { get; set; }

        public List<NotaFiscalItem> Itens { get; set; }
        public NotaFiscalFaturamento Faturamento { get; set; }
        public NotaFiscalComplemento Complemento { get; set; }
        public NotaFiscalIntermediador Intermediador { get; set; }
        public NotaFiscalLocalEntrega LocalEntrega { get; set; }
        public NotaFiscalLocalEmbarque LocalEmbarque { get; set; }
    }

    /// <summary>
    /// Parte do valor do item levada a um centro de custo.
    /// </summary>
    public class NotaFiscalRateio
    {
        /// <summary>
        /// Percentual and Valor are both stored; nothing here derives one from the other.
        /// </summary>
        public string IdCentroCusto { get; set; }
        public double Percentual { get; set; }
        public double Valor { get; set; }
    }
}
