/*
 * One stock release behind an item: storage and transfer places, third-party and origin document
 * ids, stock-ownership and production kinds, released quantity, weights, volumes and imported
 * share, and optional lot, volume and origin parts.
 */
using System;
using System.Collections.Generic;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public class ReadNotaFiscalItemLiberacaoEstoqueDto
{
    public string IdLocalEstocagem { get; set; }
    public string IdLocalTransferencia { get; set; }
    public string IdFornecedorEptEtpe { get; set; }
    public string IdClienteEptEtpe { get; set; }
    public string IdPedido { get; set; }
    public string IdRomaneio { get; set; }
    public string IdApontamento { get; set; }
    public string IdRemessa { get; set; }
    public string IdControleFCI { get; set; }
    public string IdFornecedorClienteOrigem { get; set; }
    public string IdDocumentoMovimentoOrigem { get; set; }
    /// <summary>
    /// Ownership of the stock at the source place and at the transfer place: own 0, held by third
    /// parties 1, belonging to third parties 2.
    /// </summary>
    public TipoEstoqueLocalNf TipoEstoqueLocal { get; set; }
    public TipoEstoqueLocalNf TipoEstoqueLocalTransferencia { get; set; }
    public TipoProducaoEstoqueNf TipoProducao { get; set; }
    public Double QuantidadeLiberada { get; set; }
    public Double PesoBruto { get; set; }
    public Double PesoLiquido { get; set; }
    /// <summary>
    /// QuantidadeVolumes here is a double, while the item's is an int.
    /// </summary>
    public Double QuantidadeVolumes { get; set; }
    public Double ParcelaImportadaUnitaria { get; set; }
    public bool ConteudoImportado { get; set; }
    /// <summary>
    /// Only these three nested parts are declared with ?.
    /// </summary>
    public ReadNotaFiscalItemLiberacaoEstoqueLoteDto? Lote { get; set; }
    public ReadNotaFiscalItemLiberacaoEstoqueVolumeDto? Volume { get; set; }
    public ReadNotaFiscalItemLiberacaoEstoqueOrigemDto? Origem { get; set; }
}
