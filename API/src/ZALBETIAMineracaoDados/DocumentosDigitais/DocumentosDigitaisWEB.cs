/*
 * Holds digital document data: rows of stored files with the free storage figure, and a filter
 * whose fields match FiltroCLI in API.GD.DocumentosDigitais but without its TemDados check.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;

namespace ZALBETIAMineracaoDados.DocumentosDigitais
{
    #region Retorno DD_ENET

    public class DadosConteudoCLI
    {
        //uint
        public uint Posicao;
        public uint PosicaoTipoDoc;
        public uint Versao;

        //ulong
        public ulong TamanhoArquivo;

        //byte
        public byte Situacao;

        //string
        public string DmaValidade;
        public string DmaInclusao;
        public string DescricaoTipoDoc;
        public string DescricaoLocalArquivamento;
        public string NomeArquivo;

        //List<uint>
        public List<uint> ListaUsuario;
    }

    public class DadosCLI
    {
        /// <summary>
        /// Free storage is a float, the same type as ArmazenamentoDisponivelGB on the storage card,
        /// so copying it needs no conversion.
        /// </summary>
        public float fArmazenamentoDisponivelGB;
        public List<DadosConteudoCLI> dadosConteudo;
    }
    #endregion

    #region Filtro DD_ENET
    public class Filtro
    {
        public DadosFiltroPaginacao Paginacao;
        public string DataPeriodoInicial;
        public string DataPeriodoFinal;
        public uint Situacao;
        public byte OpcaoPeriodo;
        /// <summary>
        /// FiltroSituacao is a uint here as well, so the 0 and byte.MaxValue no-filter values used
        /// by FiltroCLI carry over unchanged.
        /// </summary>
        public uint FiltroSituacao;
        public string BuscaRapida;
    }
    #endregion
}
