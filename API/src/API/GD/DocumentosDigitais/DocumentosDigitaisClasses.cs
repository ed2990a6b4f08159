/*
 * Declares the digital document card and its filter. The card has data when it holds rows or
 * situation counts, and the filter has data when any criterion other than paging is set.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;

namespace API.GD.DocumentosDigitais
{
    #region Filtro

    public class CardConteudoSimplificadoCLI
    {
        public string Codigo;
        public string NomeDocumento;
        public string TipoDocumento;
        public string LocalArquivamento;
        public string DataValidade;
        public uint Situacao;
        public uint Versao;
    }

    public class CardSimplificadoCLI : CardBaseCLI
    {
        public List<CardConteudoSimplificadoCLI> listaDados;
        public DadosPaginacao Paginacao;
        public Dictionary<uint, uint> QuantidadePorSituacao;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool TemDados()
        {
            // Either rows or situation counts are enough: a card with no rows but a count map with
            // one entry still returns true.
            if (
                    ((listaDados == null || listaDados.Count <= 0) &&
                     (QuantidadePorSituacao == null || QuantidadePorSituacao.Count <= 0))
               )
                return false;

            return true;
        }
    }

    public class FiltroCLI
    {
        public DadosFiltroPaginacao Paginacao;
        public string DataPeriodoInicial;
        public string DataPeriodoFinal;
        public uint Situacao;
        public byte OpcaoPeriodo;
        public uint FiltroSituacao;
        public string BuscaRapida;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool TemDados()
        {
            // A FiltroSituacao of 0 or of byte.MaxValue (255) both mean no filter. Because the
            // field is a uint, 256 counts as set. Paginacao is never checked.
            if (Situacao == 0 &&
                    OpcaoPeriodo == 0 &&
                    string.IsNullOrEmpty(DataPeriodoInicial) &&
                    string.IsNullOrEmpty(DataPeriodoFinal) &&
                    string.IsNullOrEmpty(BuscaRapida) &&
                    (FiltroSituacao == 0 || FiltroSituacao == byte.MaxValue))
                return false;

            return true;
        }
    }
    #endregion
}
