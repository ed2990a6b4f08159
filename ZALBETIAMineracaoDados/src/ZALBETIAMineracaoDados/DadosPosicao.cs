/*
 * Holds a product-or-service position and an account pointer, each with a TemDados test that
 * reports whether any pointer is set.
 */
namespace ZALBETIAMineracaoDados
{
    public class DadosPosicaoProdutoServico
    {
        public uint Ponteiro;
        public uint PonteiroItemGrade1;
        public uint PonteiroItemGrade2;
        public uint PonteiroItemGrade3;
        public bool TipoAnalitico;

        /// <summary>
        /// TipoAnalitico is ignored here, so an object with only that flag set still returns false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool TemDados()
        {
            if (Ponteiro == 0 && PonteiroItemGrade1 == 0 &&
                PonteiroItemGrade2 == 0 && PonteiroItemGrade3 == 0)
                return false;

            return true;
        }
    }

    public class DadosConta
    {
        public uint PonteiroConta;
        public bool TipoAnalitico;

        /// <summary>
        /// TipoAnalitico is likewise ignored, so only a nonzero PonteiroConta counts as data.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool TemDados()
        {
            return (PonteiroConta != 0);
        }
    }
}
