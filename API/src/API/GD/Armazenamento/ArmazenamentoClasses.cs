/*
 * Declares the storage card: rows that describe stored files, plus the free space figure. TemDados
 * is true only when rows exist.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZALBETIAMineracaoDados;
using ZALBETIAMineracaoDados.Paginacao;

namespace API.GD.Armazenamento
{
    public class CardConteudoSimplificadoCLI
    {
        public uint Posicao;
        public uint PosicaoTipoDoc;
        public ulong TamanhoArquivo;
        public string DescricaoTipoDoc;
        public uint Situacao;
    }

    public class CardSimplificadoCLI : CardBaseCLI
    {
        public float ArmazenamentoDisponivelGB;
        public List<CardConteudoSimplificadoCLI> listaDados;
        
        [return: MarshalAs(UnmanagedType.U1)] 
        public bool TemDados()
        {
            // ArmazenamentoDisponivelGB is ignored here, so a card with free space but no rows
            // reports no data.
            if (listaDados != null && listaDados.Count > 0)
                return true;
   
            return false;
        }
    }
}
