/*
 * Compares two arrays of fixed-size records for exact byte equality. Each typed wrapper multiplies
 * the record count by a byte width written into the code and passes both pointers and that total
 * to MemoryCompare. A count of zero returns true before any pointer is read. No state is shared,
 * so calls can come in any order.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// The U1 marshalling makes the bool cross a native boundary as a single byte. Every wrapper
    /// below has the same shape and differs only in record type and byte width; iSize counts
    /// records, not bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreActiveBranchesEqual(REG_CE_FILIAIS_ATIVAS* pLeft, REG_CE_FILIAIS_ATIVAS* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x400));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreCashBoxClosingsEqual(REG_CE_CAIXA_FECHAMENTO* pLeft, REG_CE_CAIXA_FECHAMENTO* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x80));

    /// <summary>
    /// Worked example: three payment records give 3 * 0x20 = 96 bytes compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreCashBoxClosingPaymentsEqual(REG_CE_CAIXA_FECHAMENTO_PAGAMENTO* pLeft, REG_CE_CAIXA_FECHAMENTO_PAGAMENTO* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x20));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreShortcutsEqual(REG_CE_ATALHO* pLeft, REG_CE_ATALHO* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x18));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreTaxSystemTypesEqual(REG_CE_TIPOS_SISTEMAS* pLeft, REG_CE_TIPOS_SISTEMAS* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x70));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreGradesEqual(REG_CE_GRADE* pLeft, REG_CE_GRADE* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x58));

    /// <summary>
    /// The width is written in decimal here; 80 is the same width that AreServiceMeasureUnitsEqual
    /// writes as 0x50.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreGradeItemsEqual(REG_CE_GRADE_ITEM* pLeft, REG_CE_GRADE_ITEM* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 80));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreCompaniesEqual(REG_CE_EMPRESA* pLeft, REG_CE_EMPRESA* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x40));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAccountingPeriodsEqual(REG_CE_PERIODO_CONTABIL* pLeft, REG_CE_PERIODO_CONTABIL* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x30));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreChartOfAccountsEqual(REG_CE_PLANO_CONTABIL* pLeft, REG_CE_PLANO_CONTABIL* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0xa8));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreConditionalPromotionsEqual(REG_CE_PROMOCAO_CONDICIONADA* pLeft, REG_CE_PROMOCAO_CONDICIONADA* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x70));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreConditionalPromotionItemsEqual(REG_CE_PROMOCAO_CONDICIONADA_ITEM* pLeft, REG_CE_PROMOCAO_CONDICIONADA_ITEM* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x40));

    /// <summary>
    /// 320 is decimal, so each tax-situation record accounts for 320 bytes of the compared range.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreProductTaxSituationsEqual(REG_CE_SITUACAO_TRIBUTARIA_PRODUTO* pLeft, REG_CE_SITUACAO_TRIBUTARIA_PRODUTO* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 320));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreServiceMeasureUnitsEqual(REG_CE_UNIDADE_MEDIDA_SERVICO* pLeft, REG_CE_UNIDADE_MEDIDA_SERVICO* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x50));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreProductMeasureUnitsEqual(REG_CE_UNIDADE_MEDIDA_PRODUTO* pLeft, REG_CE_UNIDADE_MEDIDA_PRODUTO* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 80));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreCashControlsEqual(REG_CE_CAIXA_CONTROLE* pLeft, REG_CE_CAIXA_CONTROLE* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x48));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreSellersEqual(REG_CE_VENDEDOR* pLeft, REG_CE_VENDEDOR* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x60));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreMasterRecordsV02Equal(REG_CE_MESTRE_V02* pLeft, REG_CE_MESTRE_V02* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x400));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreMasterBranchesEqual(REG_CE_MESTRE_FILIAL* pLeft, REG_CE_MESTRE_FILIAL* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x200));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreMasterManagementBranchesEqual(REG_CE_MESTRE_FILIAL_GERENCIAL* pLeft, REG_CE_MESTRE_FILIAL_GERENCIAL* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x20));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreCommercialOperationsEqual(REG_CE_OPERACAO_COMERCIAL* pLeft, REG_CE_OPERACAO_COMERCIAL* pRight, uint iSize) => 
        ((iSize == 0) || MemoryCompare(pLeft, pRight, (iSize * 1) * 0x98));

    /// <summary>
    /// Walks both buffers one byte at a time for byteCount bytes. Every byte in the range counts,
    /// so two records match only when their raw memory is identical, not merely when their fields
    /// would be judged equal. The caller must make sure both pointers cover at least byteCount
    /// readable bytes.
    /// </summary>
    private static unsafe bool MemoryCompare(void* pLeft, void* pRight, uint byteCount)
    {
        // With a nonzero count, two null pointers compare equal and one null pointer compares
        // unequal. A zero count never reaches this check, because the wrappers return true first.
        if (pLeft == null || pRight == null)
        {
            return pLeft == pRight;
        }

        byte* left = (byte*)pLeft;
        byte* right = (byte*)pRight;
        // The loop reads only up to byteCount, so the caller's count fixes how far memory is read.
        // A byteCount of zero skips the loop and falls through to true.
        for (uint i = 0; i < byteCount; i++)
        {
            if (left[i] != right[i])
            {
                // Stops at the first differing byte. A mismatch near the start of a large array
                // ends the scan without reading the rest.
                return false;
            }
        }

        // Reached only when all byteCount bytes matched, or when byteCount was zero.
        return true;
    }
}
