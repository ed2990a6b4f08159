/*
 * Holds purchase order cards: a simplified card with totals, cycle figures and per-supplier rows,
 * and a detailed row type. Its TemDados uses the same negative-means-missing rule as
 * CardCicloComprasCLI, but checks the values inline instead of calling that method.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;
using API.CM.IndicadorCompra;

namespace API.CM.OrdemCompra
{
    #region Card Simplificado

    public class CardTotalSimplificadoCLI
    {
        public uint Quantidade;
        public long Valor;
    }

    public class CardFornecedorSimplificadoCLI
    {
        /// <summary>
        /// A single supplier row can hold several supplier pointers under one name.
        /// </summary>
        public List<uint> ListaPonteiroFornecedor;
        public string Nome;
        public long Percentual;
        public long PrazoMedio;
        public long Valor;
        //True: indica alguma ordem de compra sem indice no fornecedor
        public bool IndiceDesatualizado;
        public bool TemParcela;
    }

    public class CardSimplificadoCLI : CardBaseCLI
    {
        public CardTotalSimplificadoCLI Total;
        public CardCicloComprasCLI Ciclo;
        public List<CardFornecedorSimplificadoCLI> ListaDadosOCFornecedor;
        public List<string> ListaOrdemEntregaAtraso;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool TemDados()
        {
            // Total and ListaOrdemEntregaAtraso are not consulted. Supplier rows alone, or a cycle
            // where either value is at least zero, are enough for the card to have data.
            if ((ListaDadosOCFornecedor != null && ListaDadosOCFornecedor.Count > 0) ||
                 (Ciclo != null && (Ciclo.CicloAtual >= 0 || Ciclo.CicloAnterior >= 0)))
                return true;

            return false;
        }
    }

    #endregion

    #region Card Detalhado

    public class CardOCDetalhadoCLI
    {
        public string NomeFornecedor;
        public string NomeClassificacao;
        public string Chave;
        public string PrazoEntrega;
        public long Valor;
    }
    #endregion
}
