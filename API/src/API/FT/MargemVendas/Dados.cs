/*
 * Declares a sales margin card row and its filter. The filter combines enum choices, string period
 * bounds, a Comparar switch, pointer lists and a Produto list.
 */
using System.Collections.Generic;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;

namespace API.FT.MargemVendas
{
    public class ItemCardCLI
    {
        public uint Id;
        public string Chave;
        public string Descricao;
        public decimal Percentual;
        public bool TemMargem;
    }

    public class FiltroCLI
    {
        #region Atributos
        public ETipoAnalise TipoAnalise;
        public ETipoTotalizacao TipoTotalizacao;
        public ETipoOrdenacao TipoOrdenacao;
        public ETipoPeriodo TipoPeriodo;
        public string PeriodoInicial;
        public string PeriodoFinal;
        public bool Comparar;

        /// <summary>
        /// On a new filter these lists are null by default, so they must be created before items
        /// are added.
        /// </summary>
        public List<uint> Clientes;
        public List<uint> Representantes;
        public List<uint> Vendedores;
        public List<Produto> Produtos;

        public DadosFiltroPaginacao Paginacao;
        #endregion
    }
}
