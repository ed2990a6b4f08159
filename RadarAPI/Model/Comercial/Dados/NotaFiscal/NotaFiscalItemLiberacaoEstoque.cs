/*
 * Records one stock release for an invoice line. It covers the storage location and any transfer
 * location, linked party, order, packing-list, production, shipment and origin-document ids, and
 * the quantity, weights, volumes and imported portion released. Optional lot, volume and origin
 * details complete it, and NotaFiscalItem keeps a list of these per line.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal
{
    public class NotaFiscalItemLiberacaoEstoque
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

        public TipoEstoqueLocalNf TipoEstoqueLocal { get; set; }
        /// <summary>
        /// The transfer location has its own stock-location type, separate from the source
        /// location's.
        /// </summary>
        public TipoEstoqueLocalNf TipoEstoqueLocalTransferencia { get; set; }
        public TipoProducaoEstoqueNf TipoProducao { get; set; }

        public Double QuantidadeLiberada { get; set; }
        public Double PesoBruto { get; set; }
        public Double PesoLiquido { get; set; }
        /// <summary>
        /// Volumes are a Double here, while NotaFiscalItem counts them as an int.
        /// </summary>
        public Double QuantidadeVolumes { get; set; }
        public Double ParcelaImportadaUnitaria { get; set; }

        public bool ConteudoImportado { get; set; }
        /// <summary>
        /// Lote, Volume and Origem are the only members marked nullable, so readers should expect
        /// them to be absent.
        /// </summary>
        public NotaFiscalItemLiberacaoEstoqueLote? Lote { get; set; }
        public NotaFiscalItemLiberacaoEstoqueVolume? Volume { get; set; }
        public NotaFiscalItemLiberacaoEstoqueOrigem? Origem { get; set; }
    }
}
