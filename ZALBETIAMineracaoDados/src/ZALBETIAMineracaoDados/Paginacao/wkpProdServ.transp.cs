/*
 * Pagination data: results carry the current page, the totals and a next-page flag, while the
 * filter asks for a page number and an item count.
 */
namespace ZALBETIAMineracaoDados.Paginacao
{
    public class DadosPaginacao
    {
        public int PaginaAtual;
        public int TotalItens;
        public int TotalPaginas;

        public bool TemProxima;
    }

    //--------------------------------------------------------------------------
    public class DadosFiltroPaginacao
    {
        public uint NumPagina;
        public uint QtdItens;
    }

}
