/*
 * Gives invoice, stock, catalog and configuration entry points that do no work of their own: each
 * takes a CCEAcessoWebService pointer plus input and output structures, ignores all of them, and
 * reports its outcome only through the VALTANODadosDF_Erro block and its bool result. The three
 * native setters declared first are the only way that error block gets filled. Nearly all methods
 * call SetError with code -2147467263, message id 1951 and a trailing 0, then return false. The
 * exceptions are ReadIncomeNature (message id 24), FailListRecords and ValidateCustomer (two
 * separate setter calls with id 1958), and ReadNfseRoot, which returns true and touches nothing.
 * None of these methods reads or writes shared state, so they can be called in any order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Under CallingConvention.ThisCall the first argument, p0, is passed as the native this
    /// pointer, so the error block itself is the object being updated; p1 is the 16-bit message id.
    /// SetLastError = true makes the runtime capture the native last-error value after the call,
    /// which can be read through Marshal.GetLastWin32Error. Callers in this file discard the
    /// returned pointer.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern VALTANODadosDF_Erro* SetErrorMessageId(VALTANODadosDF_Erro* p0, ushort p1);

    /// <summary>
    /// Sets only the numeric code on the error block, which is again passed as the thiscall object.
    /// FailListRecords and ValidateCustomer call this first and then SetErrorMessageId, so in those
    /// paths the code is written before the message id.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern VALTANODadosDF_Erro* SetErrorCode(VALTANODadosDF_Erro* p0, int p1);

    /// <summary>
    /// Takes the code (p1), a 16-bit message id (p2) and a further int (p3) in one native call.
    /// Callers here always pass 0 for p3, and pass 1951 for p2 except in ReadIncomeNature, which
    /// passes 24.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = "")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern VALTANODadosDF_Erro* SetError(VALTANODadosDF_Erro* p0, int p1, ushort p2, int p3);

    /// <summary>
    /// MarshalAs U1 marks the bool to cross into native code as a single byte, 1 for true and 0 for
    /// false. The inutilization input and output structs are never read or written, so
    /// pDadosNFeInutilizacaoOut keeps whatever the caller put there; callers must act on the false
    /// result and the error block, not on the output.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InutilizeNFe(CCEAcessoWebService* t, VALTANODadosDF_NFeInutilizacaoIn* pDadosNFeInutilizacaoIn, VALTANODadosDF_NFeInutilizacaoOut* pDadosNFeInutilizacaoOut, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The cancellation request in pDadosNFeCancelamentoIn is not inspected, so a null or malformed
    /// input gets the same false result and message id 1951 as a complete one.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CancelNFe(CCEAcessoWebService* t, VALTANODadosDF_NFeCancelamentoIn* pDadosNFeCancelamentoIn, VALTANODadosDF_NFeCancelamentoOut* pDadosNFeCancelamentoOut, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// pDadosNFeGeraEventoOut is left unwritten, so no event output exists after the call even when
    /// the input is fully filled in.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GenerateNFeEvent(CCEAcessoWebService* t, VALTANODadosDF_NFeGeraEventoIn* pDadosNFeGeraEventoIn, VALTANODadosDF_NFeGeraEventoOut* pDadosNFeGeraEventoOut, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Nothing is printed or rendered; the method goes straight to the 1951 error and false, and
    /// pDadosNFeImprimeOut stays as supplied.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PrintNFe(CCEAcessoWebService* t, VALTANODadosDF_NFeImprimeIn* pDadosNFeImprimeIn, VALTANODadosDF_NFeImprimeOut* pDadosNFeImprimeOut, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The filter and the read-flag bitmask ullFlagLeitura are ignored, and nothing is appended to
    /// pLista. A caller that loops over the list afterwards sees only the entries it held before
    /// the call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListProductBranchKeys(CCEAcessoWebService* t, VALTANODadosES_KeyProdutoFilial* dadosFiltro, StockList* pLista, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// aLista is neither cleared nor filled, so the caller's list is unchanged and the false result
    /// is the only sign that no balances were gathered.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListStockBalances(CCEAcessoWebService* t, VALTANODadosES_FiltroSaldosEstoque* dadosFiltro, StockList* aLista, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// ulPonteiro is not looked up: zero, a known key and an unknown key all produce the same code
    /// and message id 1951.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadStockLocation(CCEAcessoWebService* t, uint ulPonteiro, VALTANODadosES_Local* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Unlike most readers here it has no read-flag parameter, but it ends the same way: dados is
    /// untouched and the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNfce(CCEAcessoWebService* t, VALTANODadosCE_NFCe* dados, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// pDados is not filled, whatever bits are set in ullFlagLeitura.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadStockMaster(CCEAcessoWebService* t, CCEDadosMestreEstoque* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Has the same signature as ReadNFeMasterRecord and behaves the same way, so swapping one for
    /// the other changes nothing observable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNFeMaster(CCEAcessoWebService* t, CCEDadosMestreNFe* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Leaves pDados with its previous contents, exactly as ReadNFeMaster does.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNFeMasterRecord(CCEAcessoWebService* t, CCEDadosMestreNFe* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// iPonteiroFilial is a 16-bit branch key, narrower than the 32-bit keys the other readers
    /// take. It is unused, and pDados is left as passed in.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNFeBranchMaster(CCEAcessoWebService* t, ushort iPonteiroFilial, CCEDadosMestreNFeFilial* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// paPonteiros receives no keys, so a caller that sizes later reads by its count gets the count
    /// the array already had.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListBarcodeKeys(CCEAcessoWebService* t, VALTANODadosDF_CodigoBarrasFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// ReadBarcode and ReadBarcodeDetails take identical arguments and give the identical false
    /// result, and neither writes to pDados.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadBarcode(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCodigoBarras* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Identical in effect to ReadBarcode; the flags in ullFlagLeitura select no extra detail.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadBarcodeDetails(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCodigoBarras* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The POS branch record in pDados is not filled for any ulPonteiro.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPosBranch(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosPOSFilial* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Shares its signature and outcome with ReadMessageRecord; dados keeps its prior contents.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMessage(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosMensagem* dados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Same result as ReadMessage: message id 1951 and false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMessageRecord(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosMensagem* dados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Takes a BetaSequence rather than the PointerArray the other key listers use; the sequence is
    /// neither read nor written.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListMessageKeys(CCEAcessoWebService* t, VALTANODadosDF_FiltroMensagem* dadosFiltro, BetaSequence* listaPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Proxy settings are not read, so pDados keeps the caller's values. Code that falls back to
    /// those values on failure sees no change.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadProxyConfig(CCEAcessoWebService* t, VALTANODadosDF_ConfiguracaoProxy* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// No proxy settings are stored: pDados is ignored, and a later ReadProxyConfig call still
    /// returns false instead of reporting these values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteProxyConfig(CCEAcessoWebService* t, VALTANODadosDF_ConfiguracaoProxy* pDados, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// pbExiste is never assigned, so after the false return it holds whatever the caller set it
    /// to. A caller that reads it afterwards must initialise it first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckModuleFileExists(CCEAcessoWebService* t, _WKModulo eModulo, NativeRef* sNomeArquivoOrigem, bool* pbExiste, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Neither sNomeArquivoOrigem nor sPathDestino is dereferenced, so nothing is created at the
    /// destination and eModulo has no effect.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CopyModuleFile(CCEAcessoWebService* t, _WKModulo eModulo, NativeRef* sNomeArquivoOrigem, NativeRef* sPathDestino, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// aNomesArquivos gets no names for any module or any extension type passed in ulTipoExtensao.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListModuleFileNames(CCEAcessoWebService* t, _WKModulo eWKModulo, uint ulTipoExtensao, CStringArray* aNomesArquivos, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// REG_WKDMC is the type ReadEntryRecord, ReadMovement and ReadMovementReference take as input;
    /// here regWKDmc is left unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadDmcRecord(CCEAcessoWebService* t, REG_WKDMC* regWKDmc, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// bProcessoAutomatico is marshalled as one byte, like the return value. Whether it is true or
    /// false, no invoice in paNotasPendentes is processed or removed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessPendingInvoices(CCEAcessoWebService* t, PendingInvoiceList* paNotasPendentes, [MarshalAs(UnmanagedType.U1)] bool bProcessoAutomatico, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// aChaves is not walked, so an empty list and a full one both yield false with message id
    /// 1951.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessAccessKeys(CCEAcessoWebService* t, AccessKeyList* aChaves, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The CaixaMovimentoList is not iterated or modified.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessMovementList(CCEAcessoWebService* t, CaixaMovimentoList* pLista, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Neither the movement list nor the station key list pulListaChavesEstacao is read, so
    /// duplicate or missing station keys make no difference.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessStationMovements(CCEAcessoWebService* t, CaixaMovimentoList* aMovimentos, AccessKeyList* pulListaChavesEstacao, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Reviews nothing in aChaves; the list keeps its entries and order.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReviewAccessKeys(CCEAcessoWebService* t, AccessKeyList* aChaves, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Mirrors ProcessMovementList but takes a MovementList instead of a CaixaMovimentoList, with
    /// the same outcome.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessSnList(CCEAcessoWebService* t, MovementList* pLista, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Counterpart of ProcessStationMovements for MovementList; both lists are left as passed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessSnMovements(CCEAcessoWebService* t, MovementList* aMovimentos, AccessKeyList* pulListaChavesEstacao, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Counterpart of ReviewAccessKeys with the same argument types and the same false result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReviewSnAccessKeys(CCEAcessoWebService* t, AccessKeyList* aChaves, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The CFRT configuration in pDados is not filled for any read flags.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadCfrtConfig(CCEAcessoWebService* t, VALTANODadosDF_ConfiguracaoCFRT* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// ulPonteiroInfoExtras is not resolved, and pDadosInfoExtraCFRT stays as supplied.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadCfrtExtraInfo(CCEAcessoWebService* t, uint ulPonteiroInfoExtras, VALTANODadosDF_InfoExtrasCFRT* pDadosInfoExtraCFRT, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// No settlement is applied: dados and lista are untouched, so retrying after false gives the
    /// same outcome.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ApplyOrderSettlement(CCEAcessoWebService* t, VALTANODadosFT_InfoBaixaPedido* dados, OrderSettlementList* lista, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// ulChavePedido is not looked up; pDadosPedido keeps its prior contents.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadOrder(CCEAcessoWebService* t, uint ulChavePedido, VALTANODadosFT_Pedido* pDadosPedido, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Same signature and result as ReadOrder.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadOrderRecord(CCEAcessoWebService* t, uint ulChavePedido, VALTANODadosFT_Pedido* pDadosPedido, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The only method here that reports success. It returns true without calling any setter, so
    /// pDadosErro stays as passed in and pDadosRaizNFSeOut holds only what the caller placed there
    /// beforehand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadNfseRoot(CCEAcessoWebService* t, VALTANODadosDF_RaizNFSeLeIn* pDadosRaizNFSeIn, VALTANODadosDF_RaizNFSeLeOut* pDadosRaizNFSeOut, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        return true;
    }

    /// <summary>
    /// sIESubstitutoTributarioFilial is not written, so the caller's string reference keeps its
    /// prior value for every pair of branch and destination-state keys.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadStTaxRegistration(CCEAcessoWebService* t, ushort iPonteiroFilial, ushort iPonteiroUFDestinatarioNF, NativeRef* sIESubstitutoTributarioFilial, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Neither RegPonteiroRE nor regRE is read or filled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadEntryRecord(CCEAcessoWebService* t, REG_WKDMC* RegPonteiroRE, tagREG_ENTRADAPS* regRE, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// regDmc is not used to locate a movement, and pDados is left unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMovement(CCEAcessoWebService* t, REG_WKDMC* regDmc, VALTANODadosES_Movimento* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// *pulChaveMovimentoReferenciado is never assigned, so the caller's variable keeps its earlier
    /// value after false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMovementReference(CCEAcessoWebService* t, REG_WKDMC* regDmc, uint* pulChaveMovimentoReferenciado, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Here iPonteiroFilial is passed by pointer, unlike the ushort branch keys elsewhere, but it
    /// is neither read nor written back.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadEcfMd5(CCEAcessoWebService* t, ushort* iPonteiroFilial, VALTANODadosCF_ECFMD5* pDadosIntegMD5, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// lSizeStruct and pStruct describe a raw byte buffer. No byte is read, so a size that does not
    /// match the buffer has no effect here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WriteMdfeStatus(CCEAcessoWebService* t, uint ulChaveMDFe, ushort iStatus, int lSizeStruct, byte* pStruct, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The only SetError caller that passes message id 24 instead of 1951. The code and the
    /// trailing 0 are the same, so a caller that needs to tell the failures apart must compare
    /// message ids.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadIncomeNature(CCEAcessoWebService* t, _REG_EXISTE_NATUREZA_RECEITA_INPS* regExisteNatRec, _REG_NATRECPS* regNaturezaReceita, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 24, 0);
        return false;
    }

    /// <summary>
    /// pDados receives no branch data.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadBranch(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosFilial* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// paPonteiros is left with its existing entries for any filter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListBranchKeys(CCEAcessoWebService* t, VALTANODadosDF_FilialFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// listaRegistros gets no entries, whether listaPonteiros is empty or full.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListRecords(CCEAcessoWebService* t, PointerArray* listaPonteiros, RecordCollection* listaRegistros, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// pDados is not filled for any user key.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadUser(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosUsuario* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The user filter is ignored and no keys are added.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListUserKeys(CCEAcessoWebService* t, VALTANODadosDF_UsuarioFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The payment method record is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPaymentMethod(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosFormaPagamento* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// No payment method keys are appended to paPonteiros.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListPaymentMethodKeys(CCEAcessoWebService* t, VALTANODadosDF_FormaPagamentoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// pDados keeps its prior payment-term contents.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadPaymentTerm(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCondicaoPagamento* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The filter is ignored, so the result does not depend on its fields.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListPaymentTermKeys(CCEAcessoWebService* t, VALTANODadosDF_CondicaoPagamentoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The product record is not read for any flags.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadProduct(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// No product keys are appended.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListProductKeys(CCEAcessoWebService* t, VALTANODadosDF_ProdutoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The service record stays as supplied.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadService(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosServico* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// No service keys are appended.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListServiceKeys(CCEAcessoWebService* t, VALTANODadosDF_ServicoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Shares its signature and outcome with ReadCustomerRecord and ReadCustomerDetails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadCustomer(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCliente* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Same shape as ListCfrtRecordKeys and ListCfrtDetailKeys; all three leave paPonteiros
    /// unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListCfrtKeys(CCEAcessoWebService* t, VALTANODadosDF_CFRTFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Takes a RecordList instead of ListRecords' RecordCollection and has no read-flag parameter.
    /// It records the error in two calls, code first and message id 1958 second, and passes no
    /// third value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FailListRecords(CCEAcessoWebService* t, PointerArray* listaPonteiros, RecordList* listaRegistros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetErrorCode(pDadosErro, -2147467263);
        SetErrorMessageId(pDadosErro, 1958);
        return false;
    }

    /// <summary>
    /// dadosCliente is never dereferenced, so any customer, even a null pointer, gets false with
    /// the same two-step 1958 error as FailListRecords.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ValidateCustomer(CCEAcessoWebService* t, CCEDadosCliente* dadosCliente, VALTANODadosDF_Erro* pDadosErro)
    {
        SetErrorCode(pDadosErro, -2147467263);
        SetErrorMessageId(pDadosErro, 1958);
        return false;
    }

    /// <summary>
    /// Identical in effect to ReadCustomer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadCustomerRecord(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCliente* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Identical in effect to ListCfrtKeys.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListCfrtRecordKeys(CCEAcessoWebService* t, VALTANODadosDF_CFRTFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Identical in effect to ReadCustomer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadCustomerDetails(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCliente* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Identical in effect to ListCfrtKeys.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListCfrtDetailKeys(CCEAcessoWebService* t, VALTANODadosDF_CFRTFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The municipality record is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadMunicipality(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosMunicipio* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// No municipality keys are appended.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListMunicipalityKeys(CCEAcessoWebService* t, VALTANODadosDF_MunicipioFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The cash register record stays as supplied.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadCashRegister(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCaixa* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// Its filter is a VALTANODadosCE type rather than a VALTANODadosDF one, but it is likewise
    /// ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListCashRegisterKeys(CCEAcessoWebService* t, VALTANODadosCE_CaixaFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The product price table is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadProductPriceTable(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosTabelaPrecoProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// This filter type is shared with ListServicePriceTableKeys; neither method reads it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListPriceTableKeys(CCEAcessoWebService* t, VALTANODadosDF_TabelaPrecoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// The service price table is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadServicePriceTable(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosTabelaPrecoServico* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// No service price table keys are appended.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListServicePriceTableKeys(CCEAcessoWebService* t, VALTANODadosDF_TabelaPrecoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// pDados receives no document data.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadDocument(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosDocumento* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }

    /// <summary>
    /// No document keys are appended, whatever the filter holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListDocumentKeys(CCEAcessoWebService* t, VALTANODadosDF_DocumentoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
    {
        SetError(pDadosErro, -2147467263, 1951, 0);
        return false;
    }
}
