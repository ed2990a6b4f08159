/*
 * Carries the quotation card and the quotation filter as plain public fields, and lets either side
 * ask whether an object holds anything worth using. CardSimplificadoCLI has data only when its row
 * list has rows. FiltroGeralCLI has no data only when every criterion is unset, so one set
 * criterion is enough to make it report data.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;

namespace API.CM.Cotacao
{
    #region Retorno
    public class CardConteudoSimplificadoCLI
    {
        public string Requisitante;
        public string CotacaoNro;
        public string SolicitacaoNro;
        public string DataCotacao;
        public string DataNecessidade;
        public string DataLimite;
        public string Departamento;
        public string Classificacao;
        /// <summary>
        /// RespostasDadas and RespostasTotais are separate counts, and nothing here keeps the first
        /// at or below the second.
        /// </summary>
        public uint RespostasDadas;
        public uint RespostasTotais;
        public uint StatusCotacao;
    }

    public class CardSimplificadoCLI : CardBaseCLI
    {
        public List<CardConteudoSimplificadoCLI> ListaConteudo;
        public DadosPaginacao Paginacao;

        /// <summary>
        /// U1 marshals the bool as a single byte, so unmanaged callers read 1 or 0 rather than a
        /// four-byte value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool TemDados()
        {
            if (ListaConteudo != null && ListaConteudo.Count > 0)
                return true;

            return false;
        }
    }
    #endregion

    #region Filtro
    public class FiltroGeralCLI
    {
        public ZALBETIAMineracaoDados.Paginacao.DadosFiltroPaginacao Paginacao;
        public ZALBETIAMineracaoDados.DadosPosicaoProdutoServico Produto;
        public ZALBETIAMineracaoDados.DadosConta Classificacao;
        public ZALBETIAMineracaoDados.DadosConta Gerencial;
        public List<DadosPosicaoProdutoServico> ListaServico;
        public List<uint> ListaRequisitante;
        public List<uint> ListaDepartamento;
        public List<uint> ListaComprador;
        public List<uint> ListaSituacao;
        public string NroSolicitacao;
        public string NroCotacao;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool TemDados()
        {
            // Produto counts as unset when its own TemDados differs from this true value, that is,
            // when it reports no data.
            bool bAtualizar = true;
            // Paginacao is not checked, so a filter holding only paging still reports no data, and
            // a Count of zero or less just means an empty list. Example: with every list null and
            // only NroCotacao set to "42", this condition is false and the method returns true.
            if (
                (ListaRequisitante == null || ListaRequisitante.Count <= 0) &&
                (ListaDepartamento == null || ListaDepartamento.Count <= 0) &&
                (ListaComprador == null || ListaComprador.Count <= 0) &&
                (ListaServico == null || ListaServico.Count <= 0) &&
                (ListaSituacao == null || ListaSituacao.Count <= 0) &&
                (Produto == null || Produto.TemDados() != bAtualizar) &&
                (Classificacao == null || Classificacao.PonteiroConta == 0) &&
                (Gerencial == null || Gerencial.PonteiroConta == 0) &&
                string.IsNullOrEmpty(NroSolicitacao) && string.IsNullOrEmpty(NroCotacao)
             )
            {
                return false;
            }
            
            return true;
        }
    }
    #endregion
}
