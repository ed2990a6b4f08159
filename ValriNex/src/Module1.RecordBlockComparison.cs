/*
 * Decides whether two arrays of fixed-size records hold identical bytes. Each typed Compare method
 * passes its two pointers and record count to CompareBlock with a fixed per-record byte width.
 * CompareBlock then walks both blocks byte by byte and stops at the first difference. No state is
 * shared between calls, and the bool results are marshaled as a single byte for native callers.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Compares iSize elements of iElementSize bytes each at the two addresses, judging only raw
    /// byte values, so no field is interpreted or converted. When the pointers are non-null,
    /// callers must make sure both cover the whole span.
    /// </summary>
    private static unsafe bool CompareBlock(void* pLeft, void* pRight, uint iSize, uint iElementSize)
    {
        // An empty comparison counts as equal before the pointers are examined, so two nulls, one
        // null or unrelated pointers all return true when iSize is 0.
        if (iSize == 0u)
        {
            return true;
        }

        // With a nonzero count, a single null pointer means the blocks differ, while two null
        // pointers count as equal. This check also keeps the loop from dereferencing null.
        if (pLeft == null || pRight == null)
        {
            return pLeft == null && pRight == null;
        }

        // Byte pointers let the loop index both blocks by byte offset, whatever record type lies
        // behind them.
        byte* left = (byte*)pLeft;
        byte* right = (byte*)pRight;
        // Total bytes to inspect: for example, iSize 3 with element size 40 gives 120 bytes, at
        // offsets 0 through 119.
        uint count = iSize * iElementSize;

        for (uint i = 0u; i < count; i++)
        {
            // The first mismatching byte ends the scan early, and a match requires all count bytes
            // to be checked.
            if (left[i] != right[i])
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// U1 marshaling returns the result to native callers as a one-byte value instead of the
    /// default four-byte Win32 BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareServicoClassificacaoRateio(REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO* pLeft, REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO* pRight, uint iSize)
    {
        // 48 is the byte width this method uses per record, and iSize counts records, not bytes,
        // so iSize 2 compares 96 bytes.
        return CompareBlock(pLeft, pRight, iSize, 48u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareServicoClassificacaoRateioGerencial(REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO_GERENCIAL* pLeft, REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO_GERENCIAL* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 40u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoKit(REG_CE_PRODUTO_KIT* pLeft, REG_CE_PRODUTO_KIT* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 40u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoKitItem(REG_CE_PRODUTO_KIT_ITEM* pLeft, REG_CE_PRODUTO_KIT_ITEM* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 48u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareServicoPisCofins(REG_CE_PRODUTO_SERVICO_PIS_COFINS* pLeft, REG_CE_PRODUTO_SERVICO_PIS_COFINS* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 56u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareServicoPisCofinsFilial(REG_CE_PRODUTO_SERVICO_PIS_COFINS_FILIAL* pLeft, REG_CE_PRODUTO_SERVICO_PIS_COFINS_FILIAL* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 32u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareServicoInfoFiscalFilial(REG_CE_SERVICO_INFO_FISCAL_FILIAL* pLeft, REG_CE_SERVICO_INFO_FISCAL_FILIAL* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 80u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoInfoFiscalFilial(REG_CE_PRODUTO_INFO_FISCAL_FILIAL* pLeft, REG_CE_PRODUTO_INFO_FISCAL_FILIAL* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 56u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoAliquotaIpi(REG_CE_PRODUTO_ALIQUOTA_IPI* pLeft, REG_CE_PRODUTO_ALIQUOTA_IPI* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 48u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoAliquotaIcms(REG_CE_PRODUTO_ALIQUOTA_ICMS* pLeft, REG_CE_PRODUTO_ALIQUOTA_ICMS* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 88u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareDocumentoItem(REG_CE_DOCUMENTO_ITEM* pLeft, REG_CE_DOCUMENTO_ITEM* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 72u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoMestre(REG_CE_PRODUTO_MESTRE* pLeft, REG_CE_PRODUTO_MESTRE* pRight, uint iSize)
    {
        // Each record here spans 200 bytes in the comparison.
        return CompareBlock(pLeft, pRight, iSize, 200u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoTaxaConversao(REG_CE_PRODUTO_TAXA_CONVERSAO* pLeft, REG_CE_PRODUTO_TAXA_CONVERSAO* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 40u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoReferencia(REG_CE_PRODUTO_REFERENCIA* pLeft, REG_CE_PRODUTO_REFERENCIA* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 96u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareUsuarioPermissao(REG_CE_USUARIO_PERMISSAO* pLeft, REG_CE_USUARIO_PERMISSAO* pRight, uint iSize)
    {
        // With 328-byte records, iSize 5 compares 1640 bytes.
        return CompareBlock(pLeft, pRight, iSize, 328u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareUsuario(REG_CE_USUARIO* pLeft, REG_CE_USUARIO* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 200u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareFilial(REG_CE_FILIAL* pLeft, REG_CE_FILIAL* pRight, uint iSize)
    {
        // This is the widest record width in this set, so iSize 3 compares 3 × 824 = 2472 bytes.
        return CompareBlock(pLeft, pRight, iSize, 824u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareCondicaoPagamento(REG_CE_CONDICAO_PAGAMENTO* pLeft, REG_CE_CONDICAO_PAGAMENTO* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 192u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareCondicaoPagamentoParcela(REG_CE_CONDICAO_PAGAMENTO_PARCELA* pLeft, REG_CE_CONDICAO_PAGAMENTO_PARCELA* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 40u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareFormaPagamento(REG_CE_FORMA_PAGAMENTO* pLeft, REG_CE_FORMA_PAGAMENTO* pRight, uint iSize)
    {
        return CompareBlock(pLeft, pRight, iSize, 104u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareCaixa(REG_CE_CAIXA* pLeft, REG_CE_CAIXA* pRight, uint iSize)
    {
        // As with the other wrappers, an iSize of zero returns true without touching either
        // pointer.
        return CompareBlock(pLeft, pRight, iSize, 248u);
    }
}
