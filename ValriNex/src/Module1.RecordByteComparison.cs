/*
 * Compares two arrays of fixed-size records for exact equality by reading their raw memory byte by
 * byte. Each wrapper takes two typed pointers and an element count. It settles the zero-count and
 * null-pointer cases itself, then turns the count into a byte length with its own per-record
 * multiplier and hands the raw pointers to the shared private loop. No state is shared between
 * calls. Every byte in the compared range affects the result, including any padding or unused
 * space inside a record.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Walks both buffers in step and returns false at the first index whose bytes differ, so a
    /// mismatch at byte 0 ends after one read. A length of 0 skips the loop and yields true. There
    /// is no null check here, so callers must pass pointers that each address at least iLength
    /// readable bytes.
    /// </summary>
    private static unsafe bool CompareRecordBytes(byte* pLeft, byte* pRight, uint iLength)
    {
        for (uint i = 0u; i < iLength; i++)
        {
            // Indexing a byte pointer reads the single byte at offset i, so the match is
            // bit-for-bit, with no notion of field types or text encoding.
            if (pLeft[i] != pRight[i])
            {
                return false;
            }
        }
        // Reached only when every one of the iLength byte pairs matched.
        return true;
    }

    /// <summary>
    /// The bool result is marshalled as a single byte holding 0 or 1 when it crosses an interop
    /// boundary, instead of the default four-byte Win32 BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareOperacaoComercialTiposBytes(REG_CE_OPERACAOCOMERCIAL_TIPOS* pLeft, REG_CE_OPERACAOCOMERCIAL_TIPOS* pRight, uint iSize)
    {
        // Tested before the null check, so a count of 0 reports equal even when one pointer is
        // null.
        if (iSize == 0u) return true;
        // With a non-zero count, two null pointers count as equal and exactly one null counts as
        // unequal. Memory is read only when both pointers are non-null.
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // The count is in records, not bytes: iSize 3 becomes 3 * 240 = 720 bytes compared, with
        // the first 240 bytes holding element 0 of each array.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 240u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareDocumentoBytes(REG_CE_DOCUMENTO* pLeft, REG_CE_DOCUMENTO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // Same pattern with 176 bytes per element, so 2 elements mean 352 bytes read from each
        // side.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 176u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareTabelaPrecoServicoBytes(REG_CE_TABELA_PRECO_SERVICO* pLeft, REG_CE_TABELA_PRECO_SERVICO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // Uses the same 104-byte stride as CompareTabelaPrecoProdutoBytes below. The distinct
        // pointer types keep the two record kinds from being mixed at the call site.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 104u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareTabelaPrecoProdutoBytes(REG_CE_TABELA_PRECO_PRODUTO* pLeft, REG_CE_TABELA_PRECO_PRODUTO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 104u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareTabelaPrecoServicoItemBytes(REG_CE_TABELA_PRECO_SERVICO_ITEM* pLeft, REG_CE_TABELA_PRECO_SERVICO_ITEM* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // 40 bytes per element: a count of 5 compares 200 bytes.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 40u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareTabelaPrecoProdutoItemBytes(REG_CE_TABELA_PRECO_PRODUTO_ITEM* pLeft, REG_CE_TABELA_PRECO_PRODUTO_ITEM* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 56u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareAjusteEfdNaturezasBytes(REG_CE_AJUSTE_EFD_NATUREZAS* pLeft, REG_CE_AJUSTE_EFD_NATUREZAS* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // 256 bytes per element, so a count of 2 spans 512 bytes on each side.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 256u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareMensagemBytes(REG_CE_MENSAGEM* pLeft, REG_CE_MENSAGEM* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 32u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareNaturezaOperacaoBytes(REG_CE_NATUREZA_OPERACAO* pLeft, REG_CE_NATUREZA_OPERACAO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // At 600 bytes per element, a single-element call that finds no difference reads all 600
        // bytes from each pointer before returning true.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 600u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareMunicipioBytes(REG_CE_MUNICIPIO* pLeft, REG_CE_MUNICIPIO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 88u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareEstadoBytes(REG_CE_ESTADO* pLeft, REG_CE_ESTADO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 112u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareEstadoAliquotaBytes(REG_CE_ESTADO_ALIQUOTA* pLeft, REG_CE_ESTADO_ALIQUOTA* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // At 24 bytes per element, a count of 10 scans up to 240 bytes and stops early at the
        // first differing byte.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 24u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ComparePosEcfBytes(REG_CE_POS_ECF* pLeft, REG_CE_POS_ECF* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 160u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ComparePosFilialBytes(REG_CE_POS_FILIAL* pLeft, REG_CE_POS_FILIAL* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 56u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ComparePosFilialAdquirenteBytes(REG_CE_POS_FILIAL_ADQUIRENTE* pLeft, REG_CE_POS_FILIAL_ADQUIRENTE* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 56u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareClienteBytes(REG_CE_CLIENTE* pLeft, REG_CE_CLIENTE* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // 680 bytes per element: a count of 2 covers 1360 bytes.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 680u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareClienteEnderecoEntregaBytes(REG_CE_CLIENTE_ENDERECO_ENTREGA* pLeft, REG_CE_CLIENTE_ENDERECO_ENTREGA* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 328u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareServicoBytes(REG_CE_SERVICO* pLeft, REG_CE_SERVICO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 536u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareServicoAliquotaIssBytes(REG_CE_SERVICO_ALIQUOTA_ISS* pLeft, REG_CE_SERVICO_ALIQUOTA_ISS* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 56u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoBytes(REG_CE_PRODUTO* pLeft, REG_CE_PRODUTO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // At 728 bytes per element this is the largest stride in the file, and a count of 4 covers
        // 2912 bytes.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 728u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareProdutoServicoClassificacaoBytes(REG_CE_PRODUTO_SERVICO_CLASSIFICACAO* pLeft, REG_CE_PRODUTO_SERVICO_CLASSIFICACAO* pRight, uint iSize)
    {
        if (iSize == 0u) return true;
        if (pLeft == null || pRight == null) return pLeft == null && pRight == null;
        // Shares the 32-byte stride of CompareMensagemBytes, so a count of 8 compares 256 bytes.
        return CompareRecordBytes((byte*)pLeft, (byte*)pRight, iSize * 32u);
    }
}
