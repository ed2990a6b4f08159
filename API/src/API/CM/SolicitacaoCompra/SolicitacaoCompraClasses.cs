/*
 * Carries the purchase request card and the request filter as plain public fields.
 * CardSimplificadoCLI has data only when its row list is non-empty, and FiltroGeralCLI has data as
 * soon as any one criterion is set. The filter has the same shape as the quotation filter in
 * API.CM.Cotacao, except that it has no situation list and no quotation number, and
 * MostrarSituacao takes no part in its check.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;

namespace API.CM.SolicitacaoCompra
{
    #region Retorno
    public class CardConteudoSimplificadoCLI
    {
        public string Requisitante;
        public string SolicitacaoNro;
        public string Departamento;
        public string Data;
        public string Classificacao;
        public uint StatusSolicitacao;
    }

    public class CardSimplificadoCLI : CardBaseCLI
    {
        public List<CardConteudoSimplificadoCLI> ListaConteudo;
        public DadosPaginacao Paginacao;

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
        public string NroSolicitacao;
        public bool MostrarSituacao;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool TemDados()
        {
            // Produto is treated as unset when its TemDados returns anything other than true.
            bool bAtualizar = true;
            // MostrarSituacao and Paginacao are left out, so setting MostrarSituacao alone still
            // returns false. Example: with only ListaComprador = {7}, this condition is false and
            // the method returns true.
            if (
                (ListaRequisitante == null || ListaRequisitante.Count <= 0) &&
                (ListaDepartamento == null || ListaDepartamento.Count <= 0) &&
                (ListaComprador == null || ListaComprador.Count <= 0) &&
                (ListaServico == null || ListaServico.Count <= 0) &&
                (Produto == null || Produto.TemDados() != bAtualizar) &&
                (Classificacao == null || Classificacao.PonteiroConta == 0) &&
                (Gerencial == null || Gerencial.PonteiroConta == 0) &&
                string.IsNullOrEmpty(NroSolicitacao)
             )
            {
                return false;
            }
            return true;
        }
    }
    #endregion
}
