/*
 * Holds one invoice record for freight analysis: three freight values, invoice key and date,
 * several pointers, representative and seller lists, and product items.
 */
using System.Collections.Generic;
using Mineracao.FT;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Fretes;

namespace Mineracao.FT.NotaFiscal
{
    public class DadosCLI
    {
        public decimal ValorFretePrevisto;
        public decimal ValorFreteCotado;
        public decimal ValorFreteCTe;
        public uint DataEmissaoNF;
        public long ChaveNF;
        public uint PonteiroFilial;
        public uint PonteiroCliente;
        public uint PonteiroTransportadora;
        public uint PonteiroMunicipioDestino;
        /// <summary>
        /// FlagCardsNF and TemCTe are uint rather than bool, so they can hold values other than 0
        /// and 1.
        /// </summary>
        public uint FlagCardsNF;
        public uint TemCTe;
        public List<uint> ListaPonteiroRepresentante;
        public List<uint> ListaPonteiroVendedor;
        public List<DadosItemProdutoCLI> ListaItensProduto;
    }
}
