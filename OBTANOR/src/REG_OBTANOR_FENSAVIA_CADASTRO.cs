/*
 * Carries one product record as fixed-size character arrays for COM callers; Inserir and Alterar
 * turn each array into a string and trim trailing '\0' before calling the service.
 */
using System.Runtime.InteropServices;

namespace OBTANOR
{
    /// <summary>
    /// Sequential layout with Pack = 2 fixes field order and alignment, so a caller's record must
    /// declare these fields in exactly this order and size.
    /// </summary>
    [ComVisible(true)]
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct REG_OBTANOR_FENSAVIA_CADASTRO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)] public char[] Codigo_Nivel1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)] public char[] Classificacao_Nivel1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1501)] public char[] Descricao_Nivel1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 121)] public char[] Nome_Nivel1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)] public char[] Codigo_Nivel2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)] public char[] Classificacao_Nivel2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1501)] public char[] Descricao_Nivel2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 121)] public char[] Nome_Nivel2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)] public char[] Codigo_Nivel3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)] public char[] Classificacao_Nivel3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1501)] public char[] Descricao_Nivel3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 121)] public char[] Nome_Nivel3;
        /// <summary>
        /// Shorter text is padded with '\0': "KG" in these 11 chars arrives followed by nine '\0'
        /// and is sent as "KG".
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)] public char[] UnidadeMedida;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public char[] bInativo;
    }
}
