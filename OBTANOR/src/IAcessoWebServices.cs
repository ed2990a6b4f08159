/*
 * COM interface that CAcessoWebServices implements; each method returns 0 on success, or a nonzero
 * code with its message in sErro.
 */
using System;
using System.Runtime.InteropServices;

namespace OBTANOR
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("02A5EBFC-D561-4958-96E9-32873499A170")]
    public interface IAcessoWebServices
    {
        UInt32 Inserir(string sURL, out string sErro, REG_OBTANOR_FENSAVIA_CADASTRO regProduto);
        UInt32 Alterar(string sURL, out string sErro, REG_OBTANOR_FENSAVIA_CADASTRO regProdutoDe, REG_OBTANOR_FENSAVIA_CADASTRO regProdutoPara);
    }
}
