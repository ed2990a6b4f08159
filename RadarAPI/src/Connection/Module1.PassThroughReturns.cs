internal partial class Module1
{
    /// <summary>
    /// Provides typed identity pass-throughs for pointers to native record layouts, and clears OLE
    /// variants through the oleaut32 VariantClear export. Every Return method hands back exactly
    /// the pointer it was given, with the same pointee type, so it reads, writes, copies and frees
    /// no memory, and a null pointer comes back as null. Most methods come in pairs: a VALTANODados
    /// record pointer followed by a NativeLayouts pointer. They share no state, so they can be
    /// called in any order. ClearVariant is the only wrapper that changes memory: it reinterprets a
    /// COleVariant pointer as tagVARIANT and lets VariantClear release what the variant holds,
    /// using stdcall with the last Win32 error saved by the marshaller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("oleaut32.dll", EntryPoint = "VariantClear", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int VariantClear(tagVARIANT* p0);

    /// <summary>
    /// Yields _Arg untouched. The memory it points to must stay valid for as long as the caller
    /// uses the result, because nothing here pins, copies or keeps it alive.
    /// </summary>
    internal unsafe static NativeLayouts.IntegracaoDetalheItemProdutoNfAllocator* ReturnSlot001(NativeLayouts.IntegracaoDetalheItemProdutoNfAllocator* _Arg) => _Arg;

    /// <summary>
    /// The input and output types are the same, so pointer arithmetic on the result steps by
    /// sizeof(VALTANODadosFT_IntegracaoDeducaoBCINSSNF); for example, result + 2 lands exactly two
    /// whole records past _Ptr.
    /// </summary>
    internal unsafe static VALTANODadosFT_IntegracaoDeducaoBCINSSNF* ReturnFtIntegracaoDeducaoBcInss(VALTANODadosFT_IntegracaoDeducaoBCINSSNF* _Ptr) => _Ptr;

    /// <summary>
    /// Passes the pointer straight through without dereferencing it. A null or dangling _Arg
    /// therefore comes back without any error here, and a fault appears only where the caller later
    /// reads through it.
    /// </summary>
    internal unsafe static NativeLayouts.IntegracaoDeducaoBcinssNfAllocator* ReturnSlot002(NativeLayouts.IntegracaoDeducaoBcinssNfAllocator* _Arg) => _Arg;

    /// <summary>
    /// The returned address equals _Ptr bit for bit, so comparing the result with the input using
    /// == is true for every input, null included.
    /// </summary>
    internal unsafe static VALTANODadosFT_IntegracaoRateioEmpresarialNF* ReturnFtIntegracaoRateioEmpresarial(VALTANODadosFT_IntegracaoRateioEmpresarialNF* _Ptr) => _Ptr;

    /// <summary>
    /// Static and expression-bodied, so it touches no shared state and needs no locking. Any
    /// sharing of the pointed-to allocator is left to the caller.
    /// </summary>
    internal unsafe static NativeLayouts.IntegracaoRateioEmpresarialNfAllocator* ReturnSlot003(NativeLayouts.IntegracaoRateioEmpresarialNfAllocator* _Arg) => _Arg;

    /// <summary>
    /// Takes no ownership of the record. Whoever allocated the memory behind _Ptr is still the one
    /// who must free it, and it must not be freed twice just because this method returned it.
    /// </summary>
    internal unsafe static VALTANODadosFT_IntegracaoRateioGerencialNF* ReturnFtIntegracaoRateioGerencial(VALTANODadosFT_IntegracaoRateioGerencialNF* _Ptr) => _Ptr;

    /// <summary>
    /// Callers must be compiled with unsafe code enabled and must call from an unsafe context,
    /// since both the parameter and the return value are raw pointers.
    /// </summary>
    internal unsafe static NativeLayouts.IntegracaoRateioGerencialNfAllocator* ReturnSlot004(NativeLayouts.IntegracaoRateioGerencialNfAllocator* _Arg) => _Arg;

    /// <summary>
    /// The method is internal, so only code in this assembly can reach it. Changing its pointer
    /// type breaks only callers in this assembly.
    /// </summary>
    internal unsafe static VALTANODadosFT_ContratoVenda_Faturamento* ReturnFtContratoVendaFaturamento(VALTANODadosFT_ContratoVenda_Faturamento* _Ptr) => _Ptr;

    /// <summary>
    /// If _Arg points at stackalloc memory or at a local inside a fixed block, the result is only
    /// valid while that frame or fixed scope lasts.
    /// </summary>
    internal unsafe static NativeLayouts.ContratoVendaFaturamentoAllocator* ReturnSlot005(NativeLayouts.ContratoVendaFaturamentoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns the pointer with its static type preserved. No cast happens, so the caller sees the
    /// same VALTANODadosFT_ContratoVenda_ProgramacaoEntrega layout it passed in.
    /// </summary>
    internal unsafe static VALTANODadosFT_ContratoVenda_ProgramacaoEntrega* ReturnFtContratoVendaProgramacaoEntrega(VALTANODadosFT_ContratoVenda_ProgramacaoEntrega* _Ptr) => _Ptr;

    /// <summary>
    /// Identity only: calling it twice in a row, ReturnSlot006(ReturnSlot006(p)), still yields p.
    /// </summary>
    internal unsafe static NativeLayouts.ContratoVendaProgramacaoEntregaAllocator* ReturnSlot006(NativeLayouts.ContratoVendaProgramacaoEntregaAllocator* _Arg) => _Arg;

    /// <summary>
    /// Writes made through the returned pointer land in the caller's original record, because no
    /// copy of VALTANODadosFT_ContratoVenda_Item is made on the way through.
    /// </summary>
    internal unsafe static VALTANODadosFT_ContratoVenda_Item* ReturnFtContratoVendaItem(VALTANODadosFT_ContratoVenda_Item* _Ptr) => _Ptr;

    /// <summary>
    /// The body does no null check, so a null _Arg is returned as null. Code that indexes the
    /// result must check for null itself.
    /// </summary>
    internal unsafe static NativeLayouts.ContratoVendaItemAllocator* ReturnSlot007(NativeLayouts.ContratoVendaItemAllocator* _Arg) => _Arg;

    /// <summary>
    /// Same pass-through rule as the record methods above. The pointee size that drives any
    /// indexing on the result is that of the GerarPedido record type.
    /// </summary>
    internal unsafe static VALTANODadosFT_ContratoVenda_ProgramacaoEntrega_GerarPedido* ReturnFtContratoVendaEntregaGerarPedido(VALTANODadosFT_ContratoVenda_ProgramacaoEntrega_GerarPedido* _Ptr) => _Ptr;

    /// <summary>
    /// Returning _Arg unchanged keeps the pointer's alignment exactly as the caller supplied it;
    /// the method neither adjusts nor checks it.
    /// </summary>
    internal unsafe static NativeLayouts.ContratoVendaProgramacaoEntregaGerarPedidoAllocator* ReturnSlot008(NativeLayouts.ContratoVendaProgramacaoEntregaGerarPedidoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Nothing is validated, so a pointer to a record of a different layout would come back
    /// unchanged; the declared type is the only guard.
    /// </summary>
    internal unsafe static VALTANODadosFT_ContratoVenda_ProgramacaoEntrega_Item* ReturnFtContratoVendaEntregaItem(VALTANODadosFT_ContratoVenda_ProgramacaoEntrega_Item* _Ptr) => _Ptr;

    /// <summary>
    /// Pure function of its argument: the same input always gives the same output, and no
    /// observable side effect occurs.
    /// </summary>
    internal unsafe static NativeLayouts.ContratoVendaProgramacaoEntregaItemAllocator* ReturnSlot009(NativeLayouts.ContratoVendaProgramacaoEntregaItemAllocator* _Arg) => _Arg;

    /// <summary>
    /// The method performs no arithmetic on _Ptr, so even the last element of an array of these
    /// records can be passed and returned safely as far as this code goes.
    /// </summary>
    internal unsafe static VALTANODadosFT_ContratoVenda_ProgramacaoEntrega_GerarPedido_Item* ReturnFtContratoVendaEntregaGerarPedidoItem(VALTANODadosFT_ContratoVenda_ProgramacaoEntrega_GerarPedido_Item* _Ptr) => _Ptr;

    /// <summary>
    /// Pairs with the GerarPedido item record method above under the same rule; the two share no
    /// data and can be called independently.
    /// </summary>
    internal unsafe static NativeLayouts.ContratoVendaProgramacaoEntregaGerarPedidoItemAllocator* ReturnSlot010(NativeLayouts.ContratoVendaProgramacaoEntregaGerarPedidoItemAllocator* _Arg) => _Arg;

    /// <summary>
    /// Reads no field of VALTANODadosFT_AcompanhamentoPedido_Fluxo, so an uninitialised record
    /// passes through without triggering any access to its contents.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoPedido_Fluxo* ReturnFtAcompanhamentoPedidoFluxo(VALTANODadosFT_AcompanhamentoPedido_Fluxo* _Ptr) => _Ptr;

    /// <summary>
    /// Returns _Arg as is. Any pointer arithmetic the caller applies to the result is scaled by
    /// sizeof(AcompanhamentoPedidoFluxoAllocator).
    /// </summary>
    internal unsafe static NativeLayouts.AcompanhamentoPedidoFluxoAllocator* ReturnSlot011(NativeLayouts.AcompanhamentoPedidoFluxoAllocator* _Arg) => _Arg;

    /// <summary>
    /// The record's lifetime is unaffected by this call; if the backing memory is released
    /// afterwards, the returned pointer dangles just as _Ptr does.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoPedido_Processo* ReturnFtAcompanhamentoPedidoProcesso(VALTANODadosFT_AcompanhamentoPedido_Processo* _Ptr) => _Ptr;

    /// <summary>
    /// Like every Return method in this class, it is a single-expression body, so it has no
    /// branches and no failing path.
    /// </summary>
    internal unsafe static NativeLayouts.AcompanhamentoPedidoProcessoAllocator* ReturnSlot012(NativeLayouts.AcompanhamentoPedidoProcessoAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosFT_AcompanhamentoPedido_Situacao* ReturnFtAcompanhamentoPedidoSituacao(VALTANODadosFT_AcompanhamentoPedido_Situacao* _Ptr) => _Ptr;

    /// <summary>
    /// No copy is made, so two callers that both receive this pointer observe each other's writes
    /// to the same allocator.
    /// </summary>
    internal unsafe static NativeLayouts.AcompanhamentoPedidoSituacaoAllocator* ReturnSlot013(NativeLayouts.AcompanhamentoPedidoSituacaoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Preserves the VALTANODadosFT_NFItemCartaCorrecao type, so fields reached through the result
    /// use the same offsets as fields reached through _Ptr.
    /// </summary>
    internal unsafe static VALTANODadosFT_NFItemCartaCorrecao* ReturnFtNfItemCartaCorrecao(VALTANODadosFT_NFItemCartaCorrecao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NFItemCartaCorrecaoAllocator* ReturnSlot014(NativeLayouts.NFItemCartaCorrecaoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Hands back _Ptr with no null check. A caller testing result == null gets the same answer it
    /// would have got by testing _Ptr.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoFluxo* ReturnFtAcompanhamentoFluxo(VALTANODadosFT_AcompanhamentoFluxo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoFluxoAllocator* ReturnSlot015(NativeLayouts.AcompanhamentoFluxoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Because the pointer is only returned, the method itself can never raise an access violation,
    /// whatever address it is given.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoFluxoProcesso* ReturnFtAcompanhamentoFluxoProcesso(VALTANODadosFT_AcompanhamentoFluxoProcesso* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoFluxoProcessoAllocator* ReturnSlot016(NativeLayouts.AcompanhamentoFluxoProcessoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Same identity contract; indexing result[i] reaches the same record as _Ptr[i] for every i.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoProcessoPredecessor* ReturnFtAcompanhamentoProcessoPredecessor(VALTANODadosFT_AcompanhamentoProcessoPredecessor* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoProcessoPredecessorAllocator* ReturnSlot017(NativeLayouts.AcompanhamentoProcessoPredecessorAllocator* _Arg) => _Arg;

    /// <summary>
    /// No locking is involved, so concurrent callers that write through the returned pointer must
    /// coordinate among themselves.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoProcesso* ReturnFtAcompanhamentoProcesso(VALTANODadosFT_AcompanhamentoProcesso* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoProcessoAllocator* ReturnSlot018(NativeLayouts.AcompanhamentoProcessoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns the input unchanged. A null pointer here is returned as null rather than replaced
    /// with a default record.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoFluxoSituacao* ReturnFtAcompanhamentoFluxoSituacao(VALTANODadosFT_AcompanhamentoFluxoSituacao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoFluxoSituacaoAllocator* ReturnSlot019(NativeLayouts.AcompanhamentoFluxoSituacaoAllocator* _Arg) => _Arg;

    /// <summary>
    /// The returned pointer carries no length, so the caller must keep track of how many
    /// VALTANODadosFT_AcompanhamentoUsuario records follow it.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoUsuario* ReturnFtAcompanhamentoUsuario(VALTANODadosFT_AcompanhamentoUsuario* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoUsuarioAllocator* ReturnSlot020(NativeLayouts.AcompanhamentoUsuarioAllocator* _Arg) => _Arg;

    /// <summary>
    /// Identity return: the pointer's value and type both match the argument exactly.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoDestinatario* ReturnFtAcompanhamentoDestinatario(VALTANODadosFT_AcompanhamentoDestinatario* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoDestinatarioAllocator* ReturnSlot021(NativeLayouts.AcompanhamentoDestinatarioAllocator* _Arg) => _Arg;

    /// <summary>
    /// The result refers to the caller's memory, not to a new allocation; there is nothing for the
    /// caller to free beyond what it already owned.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoSituacaoPredecessor* ReturnFtAcompanhamentoSituacaoPredecessor(VALTANODadosFT_AcompanhamentoSituacaoPredecessor* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoSituacaoPredecessorAllocator* ReturnSlot022(NativeLayouts.AcompanhamentoSituacaoPredecessorAllocator* _Arg) => _Arg;

    /// <summary>
    /// Pass-through for the situation record; like the rest of the file, it reads and writes no
    /// fields.
    /// </summary>
    internal unsafe static VALTANODadosFT_AcompanhamentoSituacao* ReturnFtAcompanhamentoSituacao(VALTANODadosFT_AcompanhamentoSituacao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcompanhamentoSituacaoAllocator* ReturnSlot023(NativeLayouts.AcompanhamentoSituacaoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged. Pointer subtraction between the result and _Ptr is always 0.
    /// </summary>
    internal unsafe static VALTANODadosFT_NFGNRe* ReturnFtNfGnre(VALTANODadosFT_NFGNRe* _Ptr) => _Ptr;

    /// <summary>
    /// The allocator pointer is not inspected, so its internal state is exactly as the caller left
    /// it.
    /// </summary>
    internal unsafe static NativeLayouts.NFGNReAllocator* ReturnSlot024(NativeLayouts.NFGNReAllocator* _Arg) => _Arg;

    /// <summary>
    /// No copy is made, so a change made through the result to a VALTANODadosFT_NFOrigem field is
    /// visible through _Ptr at once.
    /// </summary>
    internal unsafe static VALTANODadosFT_NFOrigem* ReturnFtNfOrigem(VALTANODadosFT_NFOrigem* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NFOrigemAllocator* ReturnSlot025(NativeLayouts.NFOrigemAllocator* _Arg) => _Arg;

    /// <summary>
    /// Unsafe pass-through; the caller must ensure the memory outlives every use of the returned
    /// pointer.
    /// </summary>
    internal unsafe static VALTANODadosFT_NFItemServicoDeducao* ReturnFtNfItemServicoDeducao(VALTANODadosFT_NFItemServicoDeducao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NFItemServicoDeducaoAllocator* ReturnSlot026(NativeLayouts.NFItemServicoDeducaoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr as given. Stepping result + 1 moves by exactly one VALTANODadosFT_LocalEntrega
    /// record.
    /// </summary>
    internal unsafe static VALTANODadosFT_LocalEntrega* ReturnFtLocalEntrega(VALTANODadosFT_LocalEntrega* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.LocalEntregaAllocator* ReturnSlot027(NativeLayouts.LocalEntregaAllocator* _Arg) => _Arg;

    /// <summary>
    /// Identity return with no validation of the record's contents or alignment.
    /// </summary>
    internal unsafe static VALTANODadosFT_ValoresTotaisProporcional* ReturnFtValoresTotaisProporcional(VALTANODadosFT_ValoresTotaisProporcional* _Ptr) => _Ptr;

    /// <summary>
    /// Returns the NativeHandle77 pointer it receives, with the same type and value.
    /// </summary>
    internal unsafe static NativeLayouts.NativeHandle77* ReturnSlot028(NativeLayouts.NativeHandle77* _Arg) => _Arg;

    /// <summary>
    /// Preserves the pointer exactly, so the record's field offsets are the same whether the record
    /// is reached through _Ptr or through the result.
    /// </summary>
    internal unsafe static VALTANODadosFT_ICMSUFDestinoItem* ReturnFtIcmsUfDestinoItem(VALTANODadosFT_ICMSUFDestinoItem* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ICMSUFDestinoItemAllocator* ReturnSlot029(NativeLayouts.ICMSUFDestinoItemAllocator* _Arg) => _Arg;

    /// <summary>
    /// No side effects: calling it any number of times leaves the
    /// VALTANODadosFT_MargemSobreVendasItem record unchanged.
    /// </summary>
    internal unsafe static VALTANODadosFT_MargemSobreVendasItem* ReturnFtMargemSobreVendasItem(VALTANODadosFT_MargemSobreVendasItem* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.MargemSobreVendasItemAllocator* ReturnSlot030(NativeLayouts.MargemSobreVendasItemAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged; a null currency-history pointer comes back as null.
    /// </summary>
    internal unsafe static VALTANODadosFT_HistoricoMoeda* ReturnFtHistoricoMoeda(VALTANODadosFT_HistoricoMoeda* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.HistoricoMoedaAllocator* ReturnSlot031(NativeLayouts.HistoricoMoedaAllocator* _Arg) => _Arg;

    /// <summary>
    /// The caller still owns the composition record; this method neither takes ownership of it nor
    /// releases it.
    /// </summary>
    internal unsafe static VALTANODadosFT_PedidoItemComposicao* ReturnFtPedidoItemComposicao(VALTANODadosFT_PedidoItemComposicao* _Ptr) => _Ptr;

    /// <summary>
    /// Returns the NativeHandle81 pointer as given, with no check for null or alignment.
    /// </summary>
    internal unsafe static NativeLayouts.NativeHandle81* ReturnSlot032(NativeLayouts.NativeHandle81* _Arg) => _Arg;

    /// <summary>
    /// The source type lives under VALTANODadosMT rather than VALTANODadosFT, but the rule is the
    /// same: the pointer comes back as is, with its type unchanged.
    /// </summary>
    internal unsafe static VALTANODadosMT_EFMovimentoItemProcessoJuridicoEFD* ReturnEltaZaMovimentoItemProcessoJuridico(VALTANODadosMT_EFMovimentoItemProcessoJuridicoEFD* _Ptr) => _Ptr;

    /// <summary>
    /// Returns _Arg untouched; indexing the result scales by
    /// sizeof(EFMovimentoItemProcessoJuridicoEFDAllocator).
    /// </summary>
    internal unsafe static NativeLayouts.EFMovimentoItemProcessoJuridicoEFDAllocator* ReturnSlot033(NativeLayouts.EFMovimentoItemProcessoJuridicoEFDAllocator* _Arg) => _Arg;

    /// <summary>
    /// No dereference happens, so the service-details record may be partly initialised when passed
    /// through.
    /// </summary>
    internal unsafe static VALTANODadosFT_NFItemServicoDetalhes* ReturnFtNfItemServicoDetalhes(VALTANODadosFT_NFItemServicoDetalhes* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NFItemServicoDetalhesAllocator* ReturnSlot034(NativeLayouts.NFItemServicoDetalhesAllocator* _Arg) => _Arg;

    /// <summary>
    /// Identity return; result == _Ptr holds for every input.
    /// </summary>
    internal unsafe static VALTANODadosFT_NFItemProdutoDetalhes* ReturnFtNfItemProdutoDetalhes(VALTANODadosFT_NFItemProdutoDetalhes* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NFItemProdutoDetalhesAllocator* ReturnSlot035(NativeLayouts.NFItemProdutoDetalhesAllocator* _Arg) => _Arg;

    /// <summary>
    /// Passes the message record pointer through without reading or copying the message data it
    /// holds.
    /// </summary>
    internal unsafe static VALTANODadosFT_NFeMensagem* ReturnFtNfeMensagem(VALTANODadosFT_NFeMensagem* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NFeMensagemAllocator* ReturnSlot036(NativeLayouts.NFeMensagemAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged. The record behind it must stay valid for the caller's whole use of
    /// the result.
    /// </summary>
    internal unsafe static VALTANODadosFT_NFChequeRecebido* ReturnFtNfChequeRecebido(VALTANODadosFT_NFChequeRecebido* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NFChequeRecebidoAllocator* ReturnSlot037(NativeLayouts.NFChequeRecebidoAllocator* _Arg) => _Arg;

    /// <summary>
    /// First of the VALTANODadosCQ record pass-throughs; they keep the same contract as the FT
    /// methods above.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroQualidade* ReturnCqRegistroQualidade(VALTANODadosCQ_RegistroQualidade* _Ptr) => _Ptr;

    /// <summary>
    /// Returns the NativeHandle87 pointer exactly as received.
    /// </summary>
    internal unsafe static NativeLayouts.NativeHandle87* ReturnSlot038(NativeLayouts.NativeHandle87* _Arg) => _Arg;

    /// <summary>
    /// Returns the variant pointer unchanged. It does not clear, copy or AddRef the variant, so
    /// ownership of any string or interface the VARIANT references stays with the caller.
    /// </summary>
    internal unsafe static COleVariant* ReturnVariant(COleVariant* _Ptr) => _Ptr;

    /// <summary>
    /// Reinterprets the COleVariant storage as a tagVARIANT and clears it in place, which requires
    /// the VARIANT data to sit at the start of the COleVariant layout. After a successful clear, vt
    /// reads VT_EMPTY (0) and any BSTR or interface it held has been freed or released, so a
    /// bitwise copy taken earlier must no longer be used. The int returned by VariantClear is
    /// discarded by this void body.
    /// </summary>
    internal unsafe static void ClearVariant(NativeLayouts.NativeHandle88* allocator, COleVariant* _Ptr) => VariantClear((tagVARIANT*)_Ptr);

    /// <summary>
    /// Takes the same NativeHandle88 pointer type that ClearVariant accepts as its first argument,
    /// and returns it unchanged.
    /// </summary>
    internal unsafe static NativeLayouts.NativeHandle88* ReturnSlot039(NativeLayouts.NativeHandle88* _Arg) => _Arg;

    /// <summary>
    /// Identity return for the quality-rule record pointer; no fields are touched.
    /// </summary>
    internal unsafe static VALTANODadosCQ_ApontamentoRegraQualidadeRegistro* ReturnCqApontamentoRegraQualidadeRegistro(VALTANODadosCQ_ApontamentoRegraQualidadeRegistro* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ApontamentoRegraQualidadeRegistroAllocator* ReturnSlot040(NativeLayouts.ApontamentoRegraQualidadeRegistroAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr as given; stepping the result moves by
    /// sizeof(VALTANODadosCQ_RegistroMelhoriaRequisito).
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaRequisito* ReturnCqRegistroMelhoriaRequisito(VALTANODadosCQ_RegistroMelhoriaRequisito* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle90* ReturnSlot041(NativeLayouts.NativeHandle90* _Arg) => _Arg;

    /// <summary>
    /// No copy is made, so writes through the result change the caller's
    /// VALTANODadosCQ_RegistroMelhoriaPermissaoUsuario record directly.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaPermissaoUsuario* ReturnCqRegistroMelhoriaPermissaoUsuario(VALTANODadosCQ_RegistroMelhoriaPermissaoUsuario* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle91* ReturnSlot042(NativeLayouts.NativeHandle91* _Arg) => _Arg;

    /// <summary>
    /// Returns the pointer unchanged, with no check for null.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaEficacia* ReturnCqRegistroMelhoriaEficacia(VALTANODadosCQ_RegistroMelhoriaEficacia* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle92* ReturnSlot043(NativeLayouts.NativeHandle92* _Arg) => _Arg;

    /// <summary>
    /// The history record is neither read nor modified; the pointer alone is passed back.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaEficaciaHistorico* ReturnCqRegistroMelhoriaEficaciaHistorico(VALTANODadosCQ_RegistroMelhoriaEficaciaHistorico* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle93* ReturnSlot044(NativeLayouts.NativeHandle93* _Arg) => _Arg;

    /// <summary>
    /// Same identity rule; result - _Ptr is always 0.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaVinculoEncerramento* ReturnCqRegistroMelhoriaVinculoEncerramento(VALTANODadosCQ_RegistroMelhoriaVinculoEncerramento* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle94* ReturnSlot045(NativeLayouts.NativeHandle94* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged. The caller keeps responsibility for the lifetime of the plans
    /// record.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaPlanos* ReturnCqRegistroMelhoriaPlanos(VALTANODadosCQ_RegistroMelhoriaPlanos* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle95* ReturnSlot046(NativeLayouts.NativeHandle95* _Arg) => _Arg;

    /// <summary>
    /// Pass-through with the pointee type preserved, so field offsets stay the same.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaAlteracaoPA* ReturnCqRegistroMelhoriaAlteracaoPa(VALTANODadosCQ_RegistroMelhoriaAlteracaoPA* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle96* ReturnSlot047(NativeLayouts.NativeHandle96* _Arg) => _Arg;

    /// <summary>
    /// Returns the pointer exactly as given. The type name starting with a digit after the prefix
    /// has no effect on behaviour.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoria5PorQues* ReturnCqRegistroMelhoria5PorQues(VALTANODadosCQ_RegistroMelhoria5PorQues* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle97* ReturnSlot048(NativeLayouts.NativeHandle97* _Arg) => _Arg;

    /// <summary>
    /// Identity return for the category record; nothing is allocated or freed.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaEspinhaCategoria* ReturnCqRegistroMelhoriaEspinhaCategoria(VALTANODadosCQ_RegistroMelhoriaEspinhaCategoria* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle98* ReturnSlot049(NativeLayouts.NativeHandle98* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr as is; a null argument gives a null result.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaEspinhaCausa* ReturnCqRegistroMelhoriaEspinhaCausa(VALTANODadosCQ_RegistroMelhoriaEspinhaCausa* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle99* ReturnSlot050(NativeLayouts.NativeHandle99* _Arg) => _Arg;

    /// <summary>
    /// Pass-through; result[i] and _Ptr[i] reach the same sub-cause record for every i.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaEspinhaSubCausa* ReturnCqRegistroMelhoriaEspinhaSubCausa(VALTANODadosCQ_RegistroMelhoriaEspinhaSubCausa* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle100* ReturnSlot051(NativeLayouts.NativeHandle100* _Arg) => _Arg;

    /// <summary>
    /// Returns the pointer unchanged without reading the description data behind it.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaMudancasDescricao* ReturnCqRegistroMelhoriaMudancasDescricao(VALTANODadosCQ_RegistroMelhoriaMudancasDescricao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle101* ReturnSlot052(NativeLayouts.NativeHandle101* _Arg) => _Arg;

    /// <summary>
    /// Identity return; the caller still owns the record and its memory.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaRiscosOportunidades* ReturnCqRegistroMelhoriaRiscosOportunidades(VALTANODadosCQ_RegistroMelhoriaRiscosOportunidades* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle102* ReturnSlot053(NativeLayouts.NativeHandle102* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged, so no lock or pin is taken on the link record.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaVinculo* ReturnCqRegistroMelhoriaVinculo(VALTANODadosCQ_RegistroMelhoriaVinculo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle103* ReturnSlot054(NativeLayouts.NativeHandle103* _Arg) => _Arg;

    /// <summary>
    /// Pass-through; repeated calls return the same address each time.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaAcoesContencao* ReturnCqRegistroMelhoriaAcoesContencao(VALTANODadosCQ_RegistroMelhoriaAcoesContencao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle104* ReturnSlot055(NativeLayouts.NativeHandle104* _Arg) => _Arg;

    /// <summary>
    /// Returns the participant record pointer exactly as given.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroMelhoriaParticipante* ReturnCqRegistroMelhoriaParticipante(VALTANODadosCQ_RegistroMelhoriaParticipante* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle105* ReturnSlot056(NativeLayouts.NativeHandle105* _Arg) => _Arg;

    /// <summary>
    /// Identity return with no dereference, so an invalid pointer is not detected here.
    /// </summary>
    internal unsafe static VALTANODadosCQ_DocumentoMedia* ReturnCqDocumentoMedia(VALTANODadosCQ_DocumentoMedia* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.DocumentoMediaAllocator* ReturnSlot057(NativeLayouts.DocumentoMediaAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr; arithmetic on the result is scaled by
    /// sizeof(VALTANODadosCQ_DocumentoRegistro).
    /// </summary>
    internal unsafe static VALTANODadosCQ_DocumentoRegistro* ReturnCqDocumentoRegistro(VALTANODadosCQ_DocumentoRegistro* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.DocumentoRegistroAllocator* ReturnSlot058(NativeLayouts.DocumentoRegistroAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_TipoDocumentoUsuario* ReturnCqTipoDocumentoUsuario(VALTANODadosCQ_TipoDocumentoUsuario* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle108* ReturnSlot059(NativeLayouts.NativeHandle108* _Arg) => _Arg;

    /// <summary>
    /// Pass-through, no copy; the roteiro record seen through the result is the caller's own.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RoteiroAutocontrole* ReturnCqRoteiroAutocontrole(VALTANODadosCQ_RoteiroAutocontrole* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle109* ReturnSlot060(NativeLayouts.NativeHandle109* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_AcaoPreventivaNaoConformidade* ReturnCqAcaoPreventivaNaoConformidade(VALTANODadosCQ_AcaoPreventivaNaoConformidade* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.AcaoPreventivaNaoConformidadeAllocator* ReturnSlot061(NativeLayouts.AcaoPreventivaNaoConformidadeAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns the pointer unchanged; the concept record's contents are never inspected.
    /// </summary>
    internal unsafe static VALTANODadosCQ_TipoControleConceito* ReturnCqTipoControleConceito(VALTANODadosCQ_TipoControleConceito* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle111* ReturnSlot062(NativeLayouts.NativeHandle111* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_RegistroAtividadeAssociada* ReturnCqRegistroAtividadeAssociada(VALTANODadosCQ_RegistroAtividadeAssociada* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle112* ReturnSlot063(NativeLayouts.NativeHandle112* _Arg) => _Arg;

    /// <summary>
    /// Identity return; result == _Ptr always holds.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroVinculo* ReturnCqRegistroVinculo(VALTANODadosCQ_RegistroVinculo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle113* ReturnSlot064(NativeLayouts.NativeHandle113* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_RegistroTipoAnalise* ReturnCqRegistroTipoAnalise(VALTANODadosCQ_RegistroTipoAnalise* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle114* ReturnSlot065(NativeLayouts.NativeHandle114* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr with its type preserved; nothing is validated.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroRequisito* ReturnCqRegistroRequisito(VALTANODadosCQ_RegistroRequisito* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle115* ReturnSlot066(NativeLayouts.NativeHandle115* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_ApontamentoNC* ReturnCqApontamentoNc(VALTANODadosCQ_ApontamentoNC* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ApontamentoNCAllocator* ReturnSlot067(NativeLayouts.ApontamentoNCAllocator* _Arg) => _Arg;

    /// <summary>
    /// Pass-through; the caller must keep the variable record's memory alive while using the
    /// result.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroRequisitoVariavel* ReturnCqRegistroRequisitoVariavel(VALTANODadosCQ_RegistroRequisitoVariavel* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle117* ReturnSlot068(NativeLayouts.NativeHandle117* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_RegistroRequisitoAtributo* ReturnCqRegistroRequisitoAtributo(VALTANODadosCQ_RegistroRequisitoAtributo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle118* ReturnSlot069(NativeLayouts.NativeHandle118* _Arg) => _Arg;

    /// <summary>
    /// Identity return for the conformity record; no side effects.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegistroAtributoEmConformidade* ReturnCqRegistroAtributoEmConformidade(VALTANODadosCQ_RegistroAtributoEmConformidade* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle119* ReturnSlot070(NativeLayouts.NativeHandle119* _Arg) => _Arg;

    /// <summary>
    /// Returns the corrective-action pointer as given; a null argument comes back as null.
    /// </summary>
    internal unsafe static VALTANODadosCQ_NaoConformidadeAcaoCorretiva* ReturnCqNaoConformidadeAcaoCorretiva(VALTANODadosCQ_NaoConformidadeAcaoCorretiva* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NaoConformidadeAcaoCorretivaAllocator* ReturnSlot071(NativeLayouts.NaoConformidadeAcaoCorretivaAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_ParametrosAcoesRegraQualidadeParametro* ReturnCqParametrosAcoesRegraQualidadeParametro(VALTANODadosCQ_ParametrosAcoesRegraQualidadeParametro* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle121* ReturnSlot072(NativeLayouts.NativeHandle121* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged, with no bounds or null checks.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegraQualidadeAcao* ReturnCqRegraQualidadeAcao(VALTANODadosCQ_RegraQualidadeAcao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle122* ReturnSlot073(NativeLayouts.NativeHandle122* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_RegraQualidadeControle* ReturnCqRegraQualidadeControle(VALTANODadosCQ_RegraQualidadeControle* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle123* ReturnSlot074(NativeLayouts.NativeHandle123* _Arg) => _Arg;

    /// <summary>
    /// Identity return; stepping result + 1 moves by one VALTANODadosCQ_RegraQualidadeAcaoParametro
    /// record.
    /// </summary>
    internal unsafe static VALTANODadosCQ_RegraQualidadeAcaoParametro* ReturnCqRegraQualidadeAcaoParametro(VALTANODadosCQ_RegraQualidadeAcaoParametro* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle124* ReturnSlot075(NativeLayouts.NativeHandle124* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_ControleRespTecnicoAvFinal* ReturnCqControleRespTecnicoAvFinal(VALTANODadosCQ_ControleRespTecnicoAvFinal* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleRespTecnicoAvFinalAllocator* ReturnSlot076(NativeLayouts.ControleRespTecnicoAvFinalAllocator* _Arg) => _Arg;

    /// <summary>
    /// Pass-through; writes through the result reach the caller's preventive-action record
    /// directly.
    /// </summary>
    internal unsafe static VALTANODadosCQ_ControleAcaoPreventiva* ReturnCqControleAcaoPreventiva(VALTANODadosCQ_ControleAcaoPreventiva* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleAcaoPreventivaAllocator* ReturnSlot077(NativeLayouts.ControleAcaoPreventivaAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_ControleNaoConformidade* ReturnCqControleNaoConformidade(VALTANODadosCQ_ControleNaoConformidade* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleNaoConformidadeAllocator* ReturnSlot078(NativeLayouts.ControleNaoConformidadeAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns the pointer exactly as received, without reading any field.
    /// </summary>
    internal unsafe static VALTANODadosCQ_ControleTipoAnalise* ReturnCqControleTipoAnalise(VALTANODadosCQ_ControleTipoAnalise* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleTipoAnaliseAllocator* ReturnSlot079(NativeLayouts.ControleTipoAnaliseAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_ControleRequisito* ReturnCqControleRequisito(VALTANODadosCQ_ControleRequisito* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleRequisitoAllocator* ReturnSlot080(NativeLayouts.ControleRequisitoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Identity return; the record keeps its original owner and lifetime.
    /// </summary>
    internal unsafe static VALTANODadosCQ_ControleMedia* ReturnCqControleMedia(VALTANODadosCQ_ControleMedia* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleMediaAllocator* ReturnSlot081(NativeLayouts.ControleMediaAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_ControleVariavel* ReturnCqControleVariavel(VALTANODadosCQ_ControleVariavel* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleVariavelAllocator* ReturnSlot082(NativeLayouts.ControleVariavelAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged; repeated calls are interchangeable.
    /// </summary>
    internal unsafe static VALTANODadosCQ_ControleAtributo* ReturnCqControleAtributo(VALTANODadosCQ_ControleAtributo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleAtributoAllocator* ReturnSlot083(NativeLayouts.ControleAtributoAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_ControleMediaAtributo* ReturnCqControleMediaAtributo(VALTANODadosCQ_ControleMediaAtributo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ControleMediaAtributoAllocator* ReturnSlot084(NativeLayouts.ControleMediaAtributoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Pass-through with the pointee type preserved, so result[i] matches _Ptr[i].
    /// </summary>
    internal unsafe static VALTANODadosCQ_RequisitoVariavel* ReturnCqRequisitoVariavel(VALTANODadosCQ_RequisitoVariavel* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle134* ReturnSlot085(NativeLayouts.NativeHandle134* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_RequisitoAtributo* ReturnCqRequisitoAtributo(VALTANODadosCQ_RequisitoAtributo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle135* ReturnSlot086(NativeLayouts.NativeHandle135* _Arg) => _Arg;

    /// <summary>
    /// Returns the methodology-material pointer as given, with no copy.
    /// </summary>
    internal unsafe static VALTANODadosCQ_MetodologiaMaterial* ReturnCqMetodologiaMaterial(VALTANODadosCQ_MetodologiaMaterial* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.MetodologiaMaterialAllocator* ReturnSlot087(NativeLayouts.MetodologiaMaterialAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosCQ_RespTecnicoAnalise* ReturnCqRespTecnicoAnalise(VALTANODadosCQ_RespTecnicoAnalise* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.NativeHandle137* ReturnSlot088(NativeLayouts.NativeHandle137* _Arg) => _Arg;

    /// <summary>
    /// Identity return; a null argument yields null.
    /// </summary>
    internal unsafe static VALTANODadosCQ_FaseUsuario* ReturnCqFaseUsuario(VALTANODadosCQ_FaseUsuario* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.FaseUsuarioAllocator* ReturnSlot089(NativeLayouts.FaseUsuarioAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged; the error record is neither read nor cleared.
    /// </summary>
    internal unsafe static VALTANODadosCQ_ErroRegistroDependente* ReturnCqErroRegistroDependente(VALTANODadosCQ_ErroRegistroDependente* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.ErroRegistroDependenteAllocator* ReturnSlot090(NativeLayouts.ErroRegistroDependenteAllocator* _Arg) => _Arg;

    /// <summary>
    /// First of the VALTANODadosGC pass-throughs; they follow the same identity rule as the CQ and
    /// FT methods.
    /// </summary>
    internal unsafe static VALTANODadosGC_MatrizRateioCentroCustosApoio* ReturnGcMatrizRateioCentroCustosApoio(VALTANODadosGC_MatrizRateioCentroCustosApoio* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.MatrizRateioCentroCustosApoioAllocator* ReturnSlot091(NativeLayouts.MatrizRateioCentroCustosApoioAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr as is; arithmetic on it steps by sizeof(VALTANODadosGC_MatrizRateioConta).
    /// </summary>
    internal unsafe static VALTANODadosGC_MatrizRateioConta* ReturnGcMatrizRateioConta(VALTANODadosGC_MatrizRateioConta* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.MatrizRateioContaAllocator* ReturnSlot092(NativeLayouts.MatrizRateioContaAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosGC_MatrizRateioCentroCustos* ReturnGcMatrizRateioCentroCustos(VALTANODadosGC_MatrizRateioCentroCustos* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.MatrizRateioCentroCustosAllocator* ReturnSlot093(NativeLayouts.MatrizRateioCentroCustosAllocator* _Arg) => _Arg;

    /// <summary>
    /// Identity return; no dereference, so no access violation can arise here.
    /// </summary>
    internal unsafe static VALTANODadosGC_MatrizRateioCentroCustosProdutivo* ReturnGcMatrizRateioCentroCustosProdutivo(VALTANODadosGC_MatrizRateioCentroCustosProdutivo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.MatrizRateioCentroCustosProdutivoAllocator* ReturnSlot094(NativeLayouts.MatrizRateioCentroCustosProdutivoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Pass-through with no copy; changes through the result alter the caller's standard-cost
    /// record.
    /// </summary>
    internal unsafe static VALTANODadosGC_CustoProducaoCustoPadrao* ReturnGcCustoProducaoCustoPadrao(VALTANODadosGC_CustoProducaoCustoPadrao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoCustoPadraoAllocator* ReturnSlot095(NativeLayouts.CustoProducaoCustoPadraoAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosGC_CustoProducaoVariacao* ReturnGcCustoProducaoVariacao(VALTANODadosGC_CustoProducaoVariacao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoVariacaoAllocator* ReturnSlot096(NativeLayouts.CustoProducaoVariacaoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged; the caller keeps managing the record's lifetime.
    /// </summary>
    internal unsafe static VALTANODadosGC_CustoProducaoInventarioElaboracao* ReturnGcCustoProducaoInventarioElaboracao(VALTANODadosGC_CustoProducaoInventarioElaboracao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoInventarioElaboracaoAllocator* ReturnSlot097(NativeLayouts.CustoProducaoInventarioElaboracaoAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosGC_CustoProducaoTerceirizacao* ReturnGcCustoProducaoTerceirizacao(VALTANODadosGC_CustoProducaoTerceirizacao* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoTerceirizacaoAllocator* ReturnSlot098(NativeLayouts.CustoProducaoTerceirizacaoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Identity return; result == _Ptr for every input.
    /// </summary>
    internal unsafe static VALTANODadosGC_CustoProducaoResultado* ReturnGcCustoProducaoResultado(VALTANODadosGC_CustoProducaoResultado* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoResultadoAllocator* ReturnSlot099(NativeLayouts.CustoProducaoResultadoAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosGC_CustoProducaoInsumo* ReturnGcCustoProducaoInsumo(VALTANODadosGC_CustoProducaoInsumo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoInsumoAllocator* ReturnSlot100(NativeLayouts.CustoProducaoInsumoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns the process record pointer exactly as given.
    /// </summary>
    internal unsafe static VALTANODadosGC_CustoProducaoProcesso* ReturnGcCustoProducaoProcesso(VALTANODadosGC_CustoProducaoProcesso* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoProcessoAllocator* ReturnSlot101(NativeLayouts.CustoProducaoProcessoAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosGC_CustoProducaoBaixaInsumo* ReturnGcCustoProducaoBaixaInsumo(VALTANODadosGC_CustoProducaoBaixaInsumo* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoBaixaInsumoAllocator* ReturnSlot102(NativeLayouts.CustoProducaoBaixaInsumoAllocator* _Arg) => _Arg;

    /// <summary>
    /// Pass-through; neither the pointer nor the record is checked.
    /// </summary>
    internal unsafe static VALTANODadosGC_CustoProducaoProcessamento* ReturnGcCustoProducaoProcessamento(VALTANODadosGC_CustoProducaoProcessamento* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoProcessamentoAllocator* ReturnSlot103(NativeLayouts.CustoProducaoProcessamentoAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosGC_CustoProducaoEntrada* ReturnGcCustoProducaoEntrada(VALTANODadosGC_CustoProducaoEntrada* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoProducaoEntradaAllocator* ReturnSlot104(NativeLayouts.CustoProducaoEntradaAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr unchanged, preserving its type and value.
    /// </summary>
    internal unsafe static VALTANODadosGC_IndiceCustosValorPersonalizado* ReturnGcIndiceCustosValorPersonalizado(VALTANODadosGC_IndiceCustosValorPersonalizado* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.IndiceCustosValorPersonalizadoAllocator* ReturnSlot105(NativeLayouts.IndiceCustosValorPersonalizadoAllocator* _Arg) => _Arg;

    internal unsafe static VALTANODadosGC_CustoPadraoConta* ReturnGcCustoPadraoConta(VALTANODadosGC_CustoPadraoConta* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.CustoPadraoContaAllocator* ReturnSlot106(NativeLayouts.CustoPadraoContaAllocator* _Arg) => _Arg;

    /// <summary>
    /// Identity return; no side effect on the expense-posting record.
    /// </summary>
    internal unsafe static VALTANODadosGC_LancamentoDespesasConta* ReturnGcLancamentoDespesasConta(VALTANODadosGC_LancamentoDespesasConta* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.LancamentoDespesasContaAllocator* ReturnSlot107(NativeLayouts.LancamentoDespesasContaAllocator* _Arg) => _Arg;

    /// <summary>
    /// Returns _Ptr as given; a null argument returns null.
    /// </summary>
    internal unsafe static VALTANODadosGC_LancamentoHoras* ReturnGcLancamentoHoras(VALTANODadosGC_LancamentoHoras* _Ptr) => _Ptr;

    internal unsafe static NativeLayouts.LancamentoHorasAllocator* ReturnSlot108(NativeLayouts.LancamentoHorasAllocator* _Arg) => _Arg;

    /// <summary>
    /// Pass-through for the index-to-product-item record; the same address comes back.
    /// </summary>
    internal unsafe static VALTANODadosGC_RelacaoIndiceProdutoItem* ReturnGcRelacaoIndiceProdutoItem(VALTANODadosGC_RelacaoIndiceProdutoItem* _Ptr) => _Ptr;

    /// <summary>
    /// Returns _Arg unchanged, like every ReturnSlot method above.
    /// </summary>
    internal unsafe static NativeLayouts.RelacaoIndiceProdutoItemAllocator* ReturnSlot109(NativeLayouts.RelacaoIndiceProdutoItemAllocator* _Arg) => _Arg;
}
