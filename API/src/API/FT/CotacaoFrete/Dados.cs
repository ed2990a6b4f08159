/*
 * Declares a freight quotation card row and its filter. The filter picks analysis, totalization
 * and ordering kinds through enum fields and narrows the results by lists of client, carrier,
 * representative and seller pointers.
 */
using System.Collections.Generic;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;

namespace API.FT.CotacaoFrete
{
    public class ItemCardCLI
    {
        public uint Id;
        public string Chave;
        public string Descricao;
        public string UF;
        public uint Quantidade;
        public decimal Valor;
        public decimal Percentual;
    }

    public class FiltroCLI
    {
        #region Atributos
        public uint Periodo;
        public ETipoAnalise TipoAnalise;
        public ETipoTotalizacao TipoTotalizacao;
        public ETipoOrdenacao TipoOrdenacao;
        public ETipoOrdenacaoAuditoria TipoOrdenacaoAuditoria;
        /// <summary>
        /// The period bounds are strings kept beside the numeric Periodo, and nothing here ties the
        /// two together.
        /// </summary>
        public string PeriodoInicial;
        public string PeriodoFinal;

        public List<uint> Clientes;
        public List<uint> Transportadoras;
        public List<uint> Representantes;
        public List<uint> Vendedores;

        public DadosFiltroPaginacao Paginacao;
        #endregion
    }
}
