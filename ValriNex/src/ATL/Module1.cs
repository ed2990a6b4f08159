#if false // native glue (Module1, ATL.NativeRef): only LoginRW and the requests at the end are built
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Every catalogue lookup in this group always fails. It fills pDadosErro with the "not
    /// implemented" result and returns false without touching service, the filter or the output
    /// buffers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadOperacaoComercial(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosOperacaoComercial* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindOperacaoComercial(CCEAcessoWebService* service, VALTANODadosDF_OperacaoComercialFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListOperacaoComercialTipo(CCEAcessoWebService* service, VALTANODadosDF_OperacaoComercialFiltro* dadosFiltro, CCEDadosOperacaoComercialTipo* dadosOperacaoTipo, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadVendedor(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosVendedor* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindVendedor(CCEAcessoWebService* service, VALTANODadosDF_FiltroVendedor* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadUnidadeMedida(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosUnidadeMedidaProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindUnidadeMedida(CCEAcessoWebService* service, VALTANODadosDF_UnidadeMedidaFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadUnidadeMedidaServico(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosUnidadeMedidaServico* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindUnidadeMedidaServico(CCEAcessoWebService* service, VALTANODadosDF_UnidadeMedidaFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPlanoContabil(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosPlanoContabil* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindPlanoEmpresarial(CCEAcessoWebService* service, VALTANODadosDF_PlanoEmpresarialFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListPlanoEmpresarial(CCEAcessoWebService* service, VALTANODadosDF_PlanoEmpresarialFiltro* dadosFiltro, PlanoList* paListaPlano, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadSituacaoTributaria(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosSituacaoTributariaProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindSituacaoTributaria(CCEAcessoWebService* service, VALTANODadosDF_SituacaoTributariaProdutoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPromocaoCondicionada(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosPromocaoCondicionada* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindPromocaoCondicionada(CCEAcessoWebService* service, VALTANODadosDF_PromocaoCondicionadaFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadGrade(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosGrade* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindGrade(CCEAcessoWebService* service, VALTANODadosDF_GradeFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListGradePointers(CCEAcessoWebService* service, BetaSequence* lista_ponteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        // The list operations report with code 1958 rather than 1951, so callers can tell a
        // grade-list call from a single lookup.
        hvs(pDadosErro, -2147467263, 1958, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListGrades(CCEAcessoWebService* service, BetaSequence* lista_ponteiros, GradeList* lista_grade, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1958, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadVeiculo(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosVeiculo* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindVeiculo(CCEAcessoWebService* service, VALTANODadosDF_VeiculoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMotorista(CCEAcessoWebService* service, uint ulPonteiro, CCEDadosMotorista* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FindMotorista(CCEAcessoWebService* service, VALTANODadosDF_MotoristaFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        hvs(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    internal static unsafe void ReleaseRx(msclr.interop.details.RxHandle* handle)
    {
        // Only the first 4 bytes of the handle are passed on, as an int.
        hrn(*(int*)handle);
    }

    /// <summary>
    /// This release is a no-op, so calling it leaves the object unchanged.
    /// </summary>
    internal static unsafe void ReleaseCObject(CObject* obj)
    {
    }

    internal static unsafe void DisposeBxty(std.sa.BxtyBuffer* buffer)
    {
    }

    internal static unsafe void DisposeRz(std.RzBuffer* buffer)
    {
    }

    internal static void ThrowIfFailed(int hr)
    {
        // This one code is turned into the MFC memory exception. Every other code, including
        // success values, goes to the OLE exception, so call this only with a failing result.
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static unsafe void DisposeRs(NativeObject* obj)
    {
        // The object is released as a ByteArray, so obj must point to one.
        hmn((ByteArray*)obj);
    }
}

namespace ATL
{
    /// <summary>
    /// A 4-byte native handle. Copies go through Assign and cleanup through Release, never through
    /// plain struct assignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    public struct NativeRef
    {
        [SpecialName]
        public static unsafe void Assign(NativeRef* target, NativeRef* source)
        {
            Module1.hrb(target, source);
        }

        [SpecialName]
        public static unsafe void Release(NativeRef* target)
        {
            Module1.hrm(target);
        }
    }
}
#endif

namespace MivaVan
{
#if false // native glue: NFCeMapper fills the contracts from native structs
    public partial class NFCeMapper
    {
        public static unsafe void CopiarDFAdiantamentoParaWCF(ref ValriNex.DFAdiantamento wcf, VALTANODadosDF_Adiantamento* dados)
        {
            // A null wcf is replaced by a new object. Callers can pass null and get the result
            // back through ref, and an existing object is filled in place.
            if (wcf == null)
            {
                wcf = new ValriNex.DFAdiantamento();
            }
            // Each native field is reached through an accessor that returns a pointer. The
            // pointers are dereferenced straight away, so dados must be non-null and valid for
            // this whole call.
            ushort* mesAno = Module1.jmb(dados);
            wcf.MesAno = *mesAno;
            uint* ponteiroFilial = Module1.jma(dados);
            wcf.PonteiroFilial = *ponteiroFilial;
            int* ponteiro = Module1.jlz(dados);
            wcf.Ponteiro = *ponteiro;
            int* posicao = Module1.jly(dados);
            wcf.Posicao = *posicao;
            sbyte* tipo = Module1.jlx(dados);
            // The single signed byte is widened to char, so a negative byte becomes a high char
            // value rather than an ASCII letter.
            wcf.Tipo = (char)(*tipo);
            // Currency values travel as strings, so the web-service object never holds the native
            // fixed-point type.
            wcf.Valor = DotNetBasicTypesHelper.ConverteFromCurrencyToString(Module1.jlw(dados));
            wcf.ValorAberto = DotNetBasicTypesHelper.ConverteFromCurrencyToString(Module1.jlv(dados));
        }

        public static unsafe void CopiarNFCePedidoParaWCF(ref ValriNex.NFCePedido wcf, VALTANODadosCE_NFCePedido* dados)
        {
            if (wcf == null)
            {
                wcf = new ValriNex.NFCePedido();
            }
            // Only the order key is copied, and any other field already on wcf is left untouched.
            wcf.ChavePedido = Module1.jco(dados);
        }

        public static unsafe void CopiarChaveNFEStatusParaWCF(ref ValriNex.ChaveNFEStatus wcf, _WK_NFE_ps* reg)
        {
            if (wcf == null)
            {
                wcf = new ValriNex.ChaveNFEStatus();
            }
            // The record is read as raw memory: two 8-byte values at offsets 0 and 8, then a
            // 4-byte value at offset 16. This covers at least 20 bytes, and the offsets must match
            // the native struct layout.
            wcf.nNFe1 = (ulong)(*(long*)reg);
            wcf.nNFe2 = (ulong)(*(long*)((byte*)reg + 8));
            wcf.nNFe3 = (uint)(*(int*)((byte*)reg + 16));
        }

        public static unsafe void CopiarChavesAcumuloIRRFNFPSParaWCF(ref ValriNex.ChavesAcumuloIRRFNFPS wcf, tagREG_CHAVES_ACUMULO_IRRF_NFPS* reg)
        {
            if (wcf == null)
            {
                wcf = new ValriNex.ChavesAcumuloIRRFNFPS();
            }
            // Only the first 4 bytes of the record are read and used as the invoice key.
            wcf.ChaveNF = *(int*)reg;
        }

        public static unsafe void CopiarChavesAcumuloINSSNFPSParaWCF(ref ValriNex.ChavesAcumuloINSSNFPS wcf, tagREG_CHAVES_ACUMULO_INSS_NFPS* reg)
        {
            if (wcf == null)
            {
                wcf = new ValriNex.ChavesAcumuloINSSNFPS();
            }
            // Only the first 4 bytes of the record are read and used as the invoice key.
            wcf.ChaveNF = *(int*)reg;
        }

        public static unsafe void CopiarNFCeItemParaWCF(ref ValriNex.NFCeItem wcf, VALTANODadosCE_NFCeItemServico* dadosItemServico)
        {
            if (wcf == null)
            {
                wcf = new ValriNex.NFCeItem();
            }
            if (wcf.ItemServico == null)
            {
                wcf.ItemServico = new ValriNex.NFCeItemServico();
            }
            // The nested object goes through a local because a property cannot be passed by ref.
            // If the callee replaced the reference, wcf.ItemServico would not see the new object,
            // so the null check above must stay.
            ValriNex.NFCeItemServico itemServico = wcf.ItemServico;
            CopiarNFCeItemServicoParaWCF(ref itemServico, dadosItemServico);
            // The shared fields are copied after the service part, so anything the base-item
            // overload writes into wcf comes last and wins over values set for the service item.
            CopiarNFCeItemParaWCF(ref wcf, (VALTANODadosCE_NFCeItem*)dadosItemServico);
        }

        public static unsafe void CopiarNFCeItemParaWCF(ref ValriNex.NFCeItem wcf, VALTANODadosCE_NFCeItemProduto* dadosItemProduto)
        {
            if (wcf == null)
            {
                wcf = new ValriNex.NFCeItem();
            }
            if (wcf.ItemProduto == null)
            {
                wcf.ItemProduto = new ValriNex.NFCeItemProduto();
            }
            // A property cannot be passed by ref, so a local stands in. Keep the null check above
            // so the callee fills the existing ItemProduto rather than a new object it would then
            // drop.
            ValriNex.NFCeItemProduto itemProduto = wcf.ItemProduto;
            CopiarNFCeItemProdutoParaWCF(ref itemProduto, dadosItemProduto);
            // The shared fields are copied after the product part, so anything the base-item
            // overload writes into wcf comes last and wins over values set for the product item.
            CopiarNFCeItemParaWCF(ref wcf, (VALTANODadosCE_NFCeItem*)dadosItemProduto);
        }
    }
#endif

    /// <summary>
    /// The credentials are sent in the JSON payloads below. Senha holds a password as a plain
    /// string.
    /// </summary>
    public class LoginRW
    {
        public string Usuario;
        public string Senha;
        public string Base;
        public string Guid;
    }
}

namespace MivaVan.Json
{
    public class GravaListaNFCeReplicadoJson
    {
        public LoginRW login;
        public ValriNex.NotaFiscalConsumidorEletronica[] listaNFCe;
        /// <summary>
        /// The pointers are meant to line up with listaNFCe by index.
        /// </summary>
        public uint[] listaPonteirosNFCe;
    }

    public class GravaAssociacaoCaixa
    {
        public LoginRW login;
        public ValriNex.AssociacaoCaixa dadosAssociacaoCaixa;
    }
}
