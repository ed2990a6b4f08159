internal partial class Module1
{
    /// <summary>
    /// Returns the same address typed as HrfHandle; nothing is copied, so writes through the result
    /// change the NativeBlock0273 memory itself.
    /// </summary>
    internal static unsafe NativeLayouts.HrfHandle* ToHrfHandle(NativeLayouts.NativeBlock0273* h) { return (NativeLayouts.HrfHandle*)h; }

    /// <summary>
    /// A null argument yields a null result, because a pointer cast performs no dereference and no
    /// check.
    /// </summary>
    internal static unsafe NativeLayouts.HrgHandle* ToHrgHandle(NativeLayouts.NativeLayout075* h) { return (NativeLayouts.HrgHandle*)h; }

    /// <summary>
    /// The cast is unchecked, so no exception is raised if the block at h does not actually hold an
    /// HrhHandle layout.
    /// </summary>
    internal static unsafe NativeLayouts.HrhHandle* ToHrhHandle(NativeLayouts.NativeLayout072* h) { return (NativeLayouts.HrhHandle*)h; }

    /// <summary>
    /// The address is kept exactly: an input of 0x1000 comes back as 0x1000, only its static type
    /// changes.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle21* ToOpaqueHandle21(NativeLayouts.NativeLayout089* h) { return (NativeLayouts.OpaqueHandle21*)h; }

    /// <summary>
    /// Pointer arithmetic on the result steps by sizeof(OpaqueHandle22), not by the size of
    /// NativeLayout098.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle22* ToOpaqueHandle22(NativeLayouts.NativeLayout098* h) { return (NativeLayouts.OpaqueHandle22*)h; }

    /// <summary>
    /// No memory is allocated or freed here; the caller still owns the block and must keep it alive
    /// while the result is used.
    /// </summary>
    internal static unsafe NativeLayouts.HorarioEscalaAllocator* ToHorarioEscalaAllocator(NativeLayouts.NativeLayout061* h) { return (NativeLayouts.HorarioEscalaAllocator*)h; }

    /// <summary>
    /// Static and touches no fields, so concurrent calls need no locking; access to the pointed
    /// memory still needs its own coordination.
    /// </summary>
    internal static unsafe NativeLayouts.ItemPrevisaoAllocator* ToItemPrevisaoAllocator(NativeLayouts.NativeLayout073* h) { return (NativeLayouts.ItemPrevisaoAllocator*)h; }

    /// <summary>
    /// Alignment is not adjusted; the result is aligned only as well as the NativeLayout094 address
    /// given.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle25* ToOpaqueHandle25(NativeLayouts.NativeLayout094* h) { return (NativeLayouts.OpaqueHandle25*)h; }

    /// <summary>
    /// Callers need an unsafe context, since both the parameter and the return value are raw
    /// pointers.
    /// </summary>
    internal static unsafe NativeLayouts.MovimentacaoManutencaoPreventivaAllocator* ToMovimentacaoManutencaoPreventivaAllocator(NativeLayouts.NativeLayout086* h) { return (NativeLayouts.MovimentacaoManutencaoPreventivaAllocator*)h; }

    /// <summary>
    /// Accepts only a NativeLayout085 pointer; any other pointer type must be cast explicitly
    /// before this call.
    /// </summary>
    internal static unsafe NativeLayouts.MovimentacaoLocalEstoqueAllocator* ToMovimentacaoLocalEstoqueAllocator(NativeLayouts.NativeLayout085* h) { return (NativeLayouts.MovimentacaoLocalEstoqueAllocator*)h; }

    /// <summary>
    /// Field reads through the result interpret the bytes by the ManutencaoMedicaoAtualAllocator
    /// layout, whatever was written there.
    /// </summary>
    internal static unsafe NativeLayouts.ManutencaoMedicaoAtualAllocator* ToManutencaoMedicaoAtualAllocator(NativeLayouts.NativeLayout077* h) { return (NativeLayouts.ManutencaoMedicaoAtualAllocator*)h; }

    /// <summary>
    /// If the source block is freed, the returned pointer dangles as well, since both name the same
    /// memory.
    /// </summary>
    internal static unsafe NativeLayouts.ManutencaoPreventivaItemTreeAllocator* ToManutencaoPreventivaItemTreeAllocator(NativeLayouts.NativeLayout078* h) { return (NativeLayouts.ManutencaoPreventivaItemTreeAllocator*)h; }

    /// <summary>
    /// No size check is made; reading past the end of a smaller source block reads neighbouring
    /// memory.
    /// </summary>
    internal static unsafe NativeLayouts.ArmazenagemPropriedadesAssistecAllocator* ToArmazenagemPropriedadesAssistecAllocator(NativeLayouts.NativeLayout031* h) { return (NativeLayouts.ArmazenagemPropriedadesAssistecAllocator*)h; }

    /// <summary>
    /// Pure reinterpretation: same address in, same address out, typed as
    /// NaturezasPropriedadesAssistecAllocator.
    /// </summary>
    internal static unsafe NativeLayouts.NaturezasPropriedadesAssistecAllocator* ToNaturezasPropriedadesAssistecAllocator(NativeLayouts.NativeLayout087* h) { return (NativeLayouts.NaturezasPropriedadesAssistecAllocator*)h; }

    /// <summary>
    /// Null in gives null out; dereferencing the result then faults just as dereferencing the input
    /// would.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle32* ToOpaqueHandle32(NativeLayouts.NativeLayout092* h) { return (NativeLayouts.OpaqueHandle32*)h; }

    /// <summary>
    /// Nothing is duplicated, so changes made through the AssistecAllocator view show up in the
    /// NativeLayout032 view.
    /// </summary>
    internal static unsafe NativeLayouts.AssistecAllocator* ToAssistecAllocator(NativeLayouts.NativeLayout032* h) { return (NativeLayouts.AssistecAllocator*)h; }

    /// <summary>
    /// The conversion runs one way only; turning the result back needs a plain pointer cast.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle34* ToOpaqueHandle34(NativeLayouts.NativeLayout097* h) { return (NativeLayouts.OpaqueHandle34*)h; }

    /// <summary>
    /// Indexing the result as result[1] moves by one AtendimentoAstAllocator size from the original
    /// address.
    /// </summary>
    internal static unsafe NativeLayouts.AtendimentoAstAllocator* ToAtendimentoAstAllocator(NativeLayouts.NativeLayout034* h) { return (NativeLayouts.AtendimentoAstAllocator*)h; }

    /// <summary>
    /// No validation occurs, so a mismatched block yields wrong field values rather than an error.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle36* ToOpaqueHandle36(NativeLayouts.NativeLayout090* h) { return (NativeLayouts.OpaqueHandle36*)h; }

    /// <summary>
    /// Ownership stays with whoever produced the NativeLayout058 block; this method takes none.
    /// </summary>
    internal static unsafe NativeLayouts.HistoricoSituacaoAstAllocator* ToHistoricoSituacaoAstAllocator(NativeLayouts.NativeLayout058* h) { return (NativeLayouts.HistoricoSituacaoAstAllocator*)h; }

    /// <summary>
    /// Being internal, it can be called only from code in the same assembly.
    /// </summary>
    internal static unsafe NativeLayouts.EquipamentoMovimentacaoAstAllocator* ToEquipamentoMovimentacaoAstAllocator(NativeLayouts.NativeLayout048* h) { return (NativeLayouts.EquipamentoMovimentacaoAstAllocator*)h; }

    /// <summary>
    /// The input address passes through unchanged: 0x2040 in, 0x2040 out.
    /// </summary>
    internal static unsafe NativeLayouts.DadosIntegracaoRiOsAstAllocator* ToDadosIntegracaoRiOsAstAllocator(NativeLayouts.NativeLayout040* h) { return (NativeLayouts.DadosIntegracaoRiOsAstAllocator*)h; }

    /// <summary>
    /// No dereference happens here, so an invalid but non-null address is not detected at this
    /// point.
    /// </summary>
    internal static unsafe NativeLayouts.DefeitoAtendimentoAstAllocator* ToDefeitoAtendimentoAstAllocator(NativeLayouts.NativeLayout042* h) { return (NativeLayouts.DefeitoAtendimentoAstAllocator*)h; }

    /// <summary>
    /// Writes through the OpaqueHandle390 view land in the NativeLayout104 memory directly.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle390* ToOpaqueHandle390(NativeLayouts.NativeLayout104* h) { return (NativeLayouts.OpaqueHandle390*)h; }

    /// <summary>
    /// Holds no state between calls; the result depends only on the argument h.
    /// </summary>
    internal static unsafe NativeLayouts.ItemServProdAstAllocator* ToItemServProdAstAllocator(NativeLayouts.NativeLayout074* h) { return (NativeLayouts.ItemServProdAstAllocator*)h; }

    /// <summary>
    /// The cast does not adjust alignment; the result keeps the input address's alignment.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle394* ToOpaqueHandle394(NativeLayouts.NativeLayout102* h) { return (NativeLayouts.OpaqueHandle394*)h; }

    /// <summary>
    /// Any lifetime rule of the source block applies unchanged to the returned pointer.
    /// </summary>
    internal static unsafe NativeLayouts.HistoricoFaturamentoAstAllocator* ToHistoricoFaturamentoAstAllocator(NativeLayouts.NativeLayout055* h) { return (NativeLayouts.HistoricoFaturamentoAstAllocator*)h; }

    /// <summary>
    /// Null passes through as null; no exception or default value is substituted.
    /// </summary>
    internal static unsafe NativeLayouts.LocalEstoqueAstAllocator* ToLocalEstoqueAstAllocator(NativeLayouts.NativeLayout076* h) { return (NativeLayouts.LocalEstoqueAstAllocator*)h; }

    /// <summary>
    /// The result shares storage with the input, so no copy needs to be freed afterwards.
    /// </summary>
    internal static unsafe NativeLayouts.ItemConjuntoAstAllocator* ToItemConjuntoAstAllocator(NativeLayouts.NativeLayout070* h) { return (NativeLayouts.ItemConjuntoAstAllocator*)h; }

    /// <summary>
    /// Stepping result+2 advances by twice the FotosEquipamentoAstAllocator size from the start
    /// address.
    /// </summary>
    internal static unsafe NativeLayouts.FotosEquipamentoAstAllocator* ToFotosEquipamentoAstAllocator(NativeLayouts.NativeLayout052* h) { return (NativeLayouts.FotosEquipamentoAstAllocator*)h; }

    /// <summary>
    /// Only NativeLayout038 pointers are accepted; the parameter type enforces the pairing at
    /// compile time.
    /// </summary>
    internal static unsafe NativeLayouts.ContratoValorFaturadoAllocator* ToContratoValorFaturadoAllocator(NativeLayouts.NativeLayout038* h) { return (NativeLayouts.ContratoValorFaturadoAllocator*)h; }

    /// <summary>
    /// The layout match between source and target is not verified here; the caller must guarantee
    /// it.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle406* ToOpaqueHandle406(NativeLayouts.NativeLayout105* h) { return (NativeLayouts.OpaqueHandle406*)h; }

    /// <summary>
    /// No allocation despite the target's name; the address is reused as given.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoItemFaturamentoAllocator* ToIntegracaoItemFaturamentoAllocator(NativeLayouts.NativeLayout068* h) { return (NativeLayouts.IntegracaoItemFaturamentoAllocator*)h; }

    /// <summary>
    /// Same address returned: a block at 0x3000 is viewed as EfetivarAllocator at 0x3000.
    /// </summary>
    internal static unsafe NativeLayouts.EfetivarAllocator* ToEfetivarAllocator(NativeLayouts.NativeLayout045* h) { return (NativeLayouts.EfetivarAllocator*)h; }

    /// <summary>
    /// Concurrent calls are independent, since the method reads nothing but its argument.
    /// </summary>
    internal static unsafe NativeLayouts.GeradoAllocator* ToGeradoAllocator(NativeLayouts.NativeLayout053* h) { return (NativeLayouts.GeradoAllocator*)h; }

    /// <summary>
    /// A null NativeLayout049 pointer gives a null result, to be checked before any dereference.
    /// </summary>
    internal static unsafe NativeLayouts.ErroItemFaturamentoAutomaticoAllocator* ToErroItemFaturamentoAutomaticoAllocator(NativeLayouts.NativeLayout049* h) { return (NativeLayouts.ErroItemFaturamentoAutomaticoAllocator*)h; }

    /// <summary>
    /// Bytes beyond the source size are reached if the target struct is larger; nothing guards
    /// against that.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoAcompATTECServicosAllocator* ToIntegracaoAcompATTECServicosAllocator(NativeLayouts.NativeLayout067* h) { return (NativeLayouts.IntegracaoAcompATTECServicosAllocator*)h; }

    /// <summary>
    /// No ownership moves; freeing through either pointer affects the other view too.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoServicoAllocator* ToAcompanhamentoServicoAllocator(NativeLayouts.NativeLayout029* h) { return (NativeLayouts.AcompanhamentoServicoAllocator*)h; }

    /// <summary>
    /// Unchecked pointer cast, so failures show up only later when the memory is used.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle420* ToOpaqueHandle420(NativeLayouts.NativeLayout100* h) { return (NativeLayouts.OpaqueHandle420*)h; }

    /// <summary>
    /// The pointer value is preserved bit for bit; only the compile-time type differs.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle422* ToOpaqueHandle422(NativeLayouts.NativeLayout099* h) { return (NativeLayouts.OpaqueHandle422*)h; }

    /// <summary>
    /// Edits through this view alter the NativeLayout039 data in place.
    /// </summary>
    internal static unsafe NativeLayouts.DadosIntegracaoAcompanhamentoServicoAllocator* ToDadosIntegracaoAcompanhamentoServicoAllocator(NativeLayouts.NativeLayout039* h) { return (NativeLayouts.DadosIntegracaoAcompanhamentoServicoAllocator*)h; }

    /// <summary>
    /// Arithmetic on the result uses the DependenciaGeradaAcompanhamentoServicoAllocator size as
    /// its step.
    /// </summary>
    internal static unsafe NativeLayouts.DependenciaGeradaAcompanhamentoServicoAllocator* ToDependenciaGeradaAcompanhamentoServicoAllocator(NativeLayouts.NativeLayout043* h) { return (NativeLayouts.DependenciaGeradaAcompanhamentoServicoAllocator*)h; }

    /// <summary>
    /// Stateless static method; calling it any number of times has no side effects.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle428* ToOpaqueHandle428(NativeLayouts.NativeLayout103* h) { return (NativeLayouts.OpaqueHandle428*)h; }

    /// <summary>
    /// Null stays null, since a pointer cast never dereferences its operand.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueHandle430* ToOpaqueHandle430(NativeLayouts.NativeLayout101* h) { return (NativeLayouts.OpaqueHandle430*)h; }

    /// <summary>
    /// The caller keeps responsibility for the block's lifetime after the call.
    /// </summary>
    internal static unsafe NativeLayouts.MineradorContratoAllocator* ToMineradorContratoAllocator(NativeLayouts.NativeLayout080* h) { return (NativeLayouts.MineradorContratoAllocator*)h; }

    /// <summary>
    /// Address in equals address out: 0x1800 gives 0x1800, typed differently.
    /// </summary>
    internal static unsafe NativeLayouts.MineradorContratoValoresFaturadosAllocator* ToMineradorContratoValoresFaturadosAllocator(NativeLayouts.NativeLayout084* h) { return (NativeLayouts.MineradorContratoValoresFaturadosAllocator*)h; }

    /// <summary>
    /// Compatibility between NativeLayout081 and the target is not checked here.
    /// </summary>
    internal static unsafe NativeLayouts.MineradorContratoAdiantamentoAllocator* ToMineradorContratoAdiantamentoAllocator(NativeLayouts.NativeLayout081* h) { return (NativeLayouts.MineradorContratoAdiantamentoAllocator*)h; }

    /// <summary>
    /// No data is copied, so the result is only valid while the source memory is.
    /// </summary>
    internal static unsafe NativeLayouts.MineradorContratoParcelaAllocator* ToMineradorContratoParcelaAllocator(NativeLayouts.NativeLayout082* h) { return (NativeLayouts.MineradorContratoParcelaAllocator*)h; }

    /// <summary>
    /// Requires an unsafe context at every call site because of its pointer signature.
    /// </summary>
    internal static unsafe NativeLayouts.MineradorContratoServicoAllocator* ToMineradorContratoServicoAllocator(NativeLayouts.NativeLayout083* h) { return (NativeLayouts.MineradorContratoServicoAllocator*)h; }

    /// <summary>
    /// Only a NativeLayout057 pointer compiles as the argument; other types need an explicit cast.
    /// </summary>
    internal static unsafe NativeLayouts.HistoricoSituacaoAllocator* ToHistoricoSituacaoAllocator(NativeLayouts.NativeLayout057* h) { return (NativeLayouts.HistoricoSituacaoAllocator*)h; }

    /// <summary>
    /// Writes through the HistoricoNegociacaoAllocator view modify the original block.
    /// </summary>
    internal static unsafe NativeLayouts.HistoricoNegociacaoAllocator* ToHistoricoNegociacaoAllocator(NativeLayouts.NativeLayout056* h) { return (NativeLayouts.HistoricoNegociacaoAllocator*)h; }

    /// <summary>
    /// The cast raises no exception, even for a block that holds some other layout.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle3* ToNativeHandle3(NativeLayouts.NativeLayout088* h) { return (NativeLayouts.NativeHandle3*)h; }

    /// <summary>
    /// result[3] lies three EquipamentoContratoAllocator sizes past the given address.
    /// </summary>
    internal static unsafe NativeLayouts.EquipamentoContratoAllocator* ToEquipamentoContratoAllocator(NativeLayouts.NativeLayout047* h) { return (NativeLayouts.EquipamentoContratoAllocator*)h; }

    /// <summary>
    /// Null input yields null output without any check.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle5* ToNativeHandle5(NativeLayouts.NativeLayout095* h) { return (NativeLayouts.NativeHandle5*)h; }

    /// <summary>
    /// Nothing is allocated; both pointers name one block of memory.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle6* ToNativeHandle6(NativeLayouts.NativeLayout091* h) { return (NativeLayouts.NativeHandle6*)h; }

    /// <summary>
    /// Alignment of the result is whatever the NativeLayout030 address already had.
    /// </summary>
    internal static unsafe NativeLayouts.AdiamentoContratoAllocator* ToAdiamentoContratoAllocator(NativeLayouts.NativeLayout030* h) { return (NativeLayouts.AdiamentoContratoAllocator*)h; }

    /// <summary>
    /// No fields or locks are touched, so the call is free of shared state.
    /// </summary>
    internal static unsafe NativeLayouts.FaixaContratoAllocator* ToFaixaContratoAllocator(NativeLayouts.NativeLayout051* h) { return (NativeLayouts.FaixaContratoAllocator*)h; }

    /// <summary>
    /// Ownership of the NativeLayout069 memory is left untouched.
    /// </summary>
    internal static unsafe NativeLayouts.ItemAdicionalContratoAllocator* ToItemAdicionalContratoAllocator(NativeLayouts.NativeLayout069* h) { return (NativeLayouts.ItemAdicionalContratoAllocator*)h; }

    /// <summary>
    /// The address is returned unchanged: 0x4000 in, 0x4000 out as ItemContratoAllocator.
    /// </summary>
    internal static unsafe NativeLayouts.ItemContratoAllocator* ToItemContratoAllocator(NativeLayouts.NativeLayout071* h) { return (NativeLayouts.ItemContratoAllocator*)h; }

    /// <summary>
    /// Reading a field of the result reads bytes of the source block at that field's offset.
    /// </summary>
    internal static unsafe NativeLayouts.InfoPlusItemContratoApiAllocator* ToInfoPlusItemContratoApiAllocator(NativeLayouts.NativeLayout066* h) { return (NativeLayouts.InfoPlusItemContratoApiAllocator*)h; }

    /// <summary>
    /// No size comparison is made between source and target layouts.
    /// </summary>
    internal static unsafe NativeLayouts.HistoricoSuspensaoContratoAllocator* ToHistoricoSuspensaoContratoAllocator(NativeLayouts.NativeLayout060* h) { return (NativeLayouts.HistoricoSuspensaoContratoAllocator*)h; }

    /// <summary>
    /// A dangling input produces an equally dangling result.
    /// </summary>
    internal static unsafe NativeLayouts.DescontoProgramadoAllocator* ToDescontoProgramadoAllocator(NativeLayouts.NativeLayout044* h) { return (NativeLayouts.DescontoProgramadoAllocator*)h; }

    /// <summary>
    /// Changes through either view are seen by the other, since no copy exists.
    /// </summary>
    internal static unsafe NativeLayouts.HistoricoSituacaoServicoContratoAllocator* ToHistoricoSituacaoServicoContratoAllocator(NativeLayouts.NativeLayout059* h) { return (NativeLayouts.HistoricoSituacaoServicoContratoAllocator*)h; }

    /// <summary>
    /// Null passes through; callers must test the result before using it.
    /// </summary>
    internal static unsafe NativeLayouts.ComissaoContratoAllocator* ToComissaoContratoAllocator(NativeLayouts.NativeLayout037* h) { return (NativeLayouts.ComissaoContratoAllocator*)h; }

    /// <summary>
    /// Pointer steps on the result follow sizeof(NativeHandle16).
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle16* ToNativeHandle16(NativeLayouts.NativeLayout096* h) { return (NativeLayouts.NativeHandle16*)h; }

    /// <summary>
    /// The cast is unchecked and silent; layout errors surface only when data is read.
    /// </summary>
    internal static unsafe NativeLayouts.AtendimentoAllocator* ToAtendimentoAllocator(NativeLayouts.NativeLayout033* h) { return (NativeLayouts.AtendimentoAllocator*)h; }

    /// <summary>
    /// Takes a LayoutRecord03 pointer, not one of the NativeLayout types; same reinterpretation
    /// rules apply.
    /// </summary>
    internal static unsafe NativeLayouts.CieVinculoAllocator* ToCieVinculoAllocator(NativeLayouts.LayoutRecord03* h) { return (NativeLayouts.CieVinculoAllocator*)h; }

    /// <summary>
    /// Address preserved: 0x2200 becomes a NativeHandle19 pointer at 0x2200.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle19* ToNativeHandle19(NativeLayouts.NativeLayout093* h) { return (NativeLayouts.NativeHandle19*)h; }

    /// <summary>
    /// No memory is freed or owned by this method.
    /// </summary>
    internal static unsafe NativeLayouts.ClassificacaoAllocator* ToClassificacaoAllocator(NativeLayouts.NativeLayout036* h) { return (NativeLayouts.ClassificacaoAllocator*)h; }

    /// <summary>
    /// Callers must ensure the memory really holds an EventoGoogleAllocator layout before reading
    /// it.
    /// </summary>
    internal static unsafe NativeLayouts.EventoGoogleAllocator* ToEventoGoogleAllocator(NativeLayouts.NativeLayout050* h) { return (NativeLayouts.EventoGoogleAllocator*)h; }

    /// <summary>
    /// Null in, null out, with no exception.
    /// </summary>
    internal static unsafe NativeLayouts.InfComplementarRegistroTabAllocator* ToInfComplementarRegistroTabAllocator(NativeLayouts.NativeLayout064* h) { return (NativeLayouts.InfComplementarRegistroTabAllocator*)h; }

    /// <summary>
    /// Writes through the result modify the NativeLayout063 block directly.
    /// </summary>
    internal static unsafe NativeLayouts.InfComplementarRegistroCampoAllocator* ToInfComplementarRegistroCampoAllocator(NativeLayouts.NativeLayout063* h) { return (NativeLayouts.InfComplementarRegistroCampoAllocator*)h; }

    /// <summary>
    /// Stateless, so the same input always gives the same output.
    /// </summary>
    internal static unsafe NativeLayouts.InfComplementarTabAllocator* ToInfComplementarTabAllocator(NativeLayouts.NativeLayout065* h) { return (NativeLayouts.InfComplementarTabAllocator*)h; }

    /// <summary>
    /// Incrementing the result by one advances by one InfComplementarCampoAllocator size.
    /// </summary>
    internal static unsafe NativeLayouts.InfComplementarCampoAllocator* ToInfComplementarCampoAllocator(NativeLayouts.NativeLayout062* h) { return (NativeLayouts.InfComplementarCampoAllocator*)h; }

    /// <summary>
    /// No bounds are checked against the source size.
    /// </summary>
    internal static unsafe NativeLayouts.CabecalhoResumoTributosAllocator* ToCabecalhoResumoTributosAllocator(NativeLayouts.NativeLayout035* h) { return (NativeLayouts.CabecalhoResumoTributosAllocator*)h; }

    /// <summary>
    /// The source block must outlive every use of the returned pointer.
    /// </summary>
    internal static unsafe NativeLayouts.EmailItemAllocator* ToEmailItemAllocator(NativeLayouts.NativeLayout046* h) { return (NativeLayouts.EmailItemAllocator*)h; }

    /// <summary>
    /// The pointer value is unchanged; only how its memory is interpreted differs.
    /// </summary>
    internal static unsafe NativeLayouts.DeducoesBcInssAllocator* ToDeducoesBcInssAllocator(NativeLayouts.NativeLayout041* h) { return (NativeLayouts.DeducoesBcInssAllocator*)h; }

    /// <summary>
    /// Null passes through; no default object is created.
    /// </summary>
    internal static unsafe NativeLayouts.GerencialAllocator* ToGerencialAllocator(NativeLayouts.NativeLayout054* h) { return (NativeLayouts.GerencialAllocator*)h; }

    /// <summary>
    /// No copy is taken, so the result reflects later writes to the source.
    /// </summary>
    internal static unsafe NativeLayouts.MestreFilialAllocator* ToMestreFilialAllocator(NativeLayouts.NativeLayout079* h) { return (NativeLayouts.MestreFilialAllocator*)h; }

    /// <summary>
    /// Takes a DuneBeacon pointer; the returned EntradaProducaoAllocator pointer holds the same
    /// address.
    /// </summary>
    internal static unsafe NativeLayouts.EntradaProducaoAllocator* ToEntradaProducaoAllocator(NativeLayouts.DuneBeacon* h) { return (NativeLayouts.EntradaProducaoAllocator*)h; }

    /// <summary>
    /// The unchecked cast accepts any DuneCinder address, valid or not.
    /// </summary>
    internal static unsafe NativeLayouts.ExportacaoProducaoBebidasDiariaAllocator* ToExportacaoProducaoBebidasDiariaAllocator(NativeLayouts.DuneCinder* h) { return (NativeLayouts.ExportacaoProducaoBebidasDiariaAllocator*)h; }

    /// <summary>
    /// result+1 lands one ExportacaoProducaoBebidasItemAllocator size past the input address.
    /// </summary>
    internal static unsafe NativeLayouts.ExportacaoProducaoBebidasItemAllocator* ToExportacaoProducaoBebidasItemAllocator(NativeLayouts.DuneFalcon* h) { return (NativeLayouts.ExportacaoProducaoBebidasItemAllocator*)h; }

    /// <summary>
    /// Ownership of the DuneHarbor memory stays with the caller.
    /// </summary>
    internal static unsafe NativeLayouts.ExportacaoProducaoBebidasItemEstabelecimentoAllocator* ToExportacaoProducaoBebidasItemEstabelecimentoAllocator(NativeLayouts.DuneHarbor* h) { return (NativeLayouts.ExportacaoProducaoBebidasItemEstabelecimentoAllocator*)h; }

    /// <summary>
    /// Address kept: 0x5000 in gives an IcmsstAllocator pointer at 0x5000.
    /// </summary>
    internal static unsafe NativeLayouts.IcmsstAllocator* ToIcmsstAllocator(NativeLayouts.IcmsstLayout* h) { return (NativeLayouts.IcmsstAllocator*)h; }

    /// <summary>
    /// Null gives null; the method never dereferences h.
    /// </summary>
    internal static unsafe NativeLayouts.KeyFilialPeriodoAllocator* ToKeyFilialPeriodoAllocator(NativeLayouts.KeyFilialPeriodoLayout* h) { return (NativeLayouts.KeyFilialPeriodoAllocator*)h; }

    /// <summary>
    /// Edits through the ChaveHrAllocator view change the CobaltPebble data.
    /// </summary>
    internal static unsafe NativeLayouts.ChaveHrAllocator* ToChaveHrAllocator(NativeLayouts.CobaltPebble* h) { return (NativeLayouts.ChaveHrAllocator*)h; }

    /// <summary>
    /// No layout check between DunePebble and NativeHandle38 is performed.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle38* ToNativeHandle38(NativeLayouts.DunePebble* h) { return (NativeLayouts.NativeHandle38*)h; }

    /// <summary>
    /// Touches no shared state, so concurrent calls need no coordination.
    /// </summary>
    internal static unsafe NativeLayouts.MovimentoAllocator* ToMovimentoAllocator(NativeLayouts.DuneOnyx* h) { return (NativeLayouts.MovimentoAllocator*)h; }

    /// <summary>
    /// The result is valid only while the CurrencyStructLayout block remains allocated.
    /// </summary>
    internal static unsafe NativeLayouts.CurrencyStructAllocator* ToCurrencyStructAllocator(NativeLayouts.CurrencyStructLayout* h) { return (NativeLayouts.CurrencyStructAllocator*)h; }

    /// <summary>
    /// Pointer steps on the result use sizeof(DmcComposicaoMovimentoAllocator).
    /// </summary>
    internal static unsafe NativeLayouts.DmcComposicaoMovimentoAllocator* ToDmcComposicaoMovimentoAllocator(NativeLayouts.DuneAnchor* h) { return (NativeLayouts.DmcComposicaoMovimentoAllocator*)h; }

    /// <summary>
    /// Nothing is allocated despite the target's name; the input address is reused.
    /// </summary>
    internal static unsafe NativeLayouts.MovReferenciaAllocator* ToMovReferenciaAllocator(NativeLayouts.DuneNimbus* h) { return (NativeLayouts.MovReferenciaAllocator*)h; }

    /// <summary>
    /// Null stays null, and no exception is thrown.
    /// </summary>
    internal static unsafe NativeLayouts.ComposicaoProdutoAllocator* ToComposicaoProdutoAllocator(NativeLayouts.CobaltQuartz* h) { return (NativeLayouts.ComposicaoProdutoAllocator*)h; }

    /// <summary>
    /// Reads through the result interpret the CobaltRaven bytes as ContabilizacaoAllocator fields.
    /// </summary>
    internal static unsafe NativeLayouts.ContabilizacaoAllocator* ToContabilizacaoAllocator(NativeLayouts.CobaltRaven* h) { return (NativeLayouts.ContabilizacaoAllocator*)h; }

    /// <summary>
    /// Same address out as in: 0x6000 stays 0x6000.
    /// </summary>
    internal static unsafe NativeLayouts.MineradorNotaFiscalAllocator* ToMineradorNotaFiscalAllocator(NativeLayouts.JasperRaven* h) { return (NativeLayouts.MineradorNotaFiscalAllocator*)h; }

    /// <summary>
    /// No copy means changes through either pointer are shared.
    /// </summary>
    internal static unsafe NativeLayouts.MineradorNotaFiscalItemProdutoAllocator* ToMineradorNotaFiscalItemProdutoAllocator(NativeLayouts.KelpAnchor* h) { return (NativeLayouts.MineradorNotaFiscalItemProdutoAllocator*)h; }

    /// <summary>
    /// Only JasperHarbor pointers are accepted without an explicit cast.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoFaturaNfAllocator* ToIntegracaoFaturaNfAllocator(NativeLayouts.JasperHarbor* h) { return (NativeLayouts.IntegracaoFaturaNfAllocator*)h; }

    /// <summary>
    /// The cast cannot fail at run time, whatever the memory holds.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoItemServicoNfAllocator* ToIntegracaoItemServicoNfAllocator(NativeLayouts.JasperMeadow* h) { return (NativeLayouts.IntegracaoItemServicoNfAllocator*)h; }

    /// <summary>
    /// Alignment is inherited from the input; the cast does not realign.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoItemProdutoNfAllocator* ToIntegracaoItemProdutoNfAllocator(NativeLayouts.JasperLantern* h) { return (NativeLayouts.IntegracaoItemProdutoNfAllocator*)h; }

    /// <summary>
    /// The caller must free the JasperFalcon block, not this method.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoDetalheItemProdutoNfAllocator* ToIntegracaoDetalheItemProdutoNfAllocator(NativeLayouts.JasperFalcon* h) { return (NativeLayouts.IntegracaoDetalheItemProdutoNfAllocator*)h; }

    /// <summary>
    /// Null input produces null output without any check.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoDeducaoBcinssNfAllocator* ToIntegracaoDeducaoBcinssNfAllocator(NativeLayouts.JasperCinder* h) { return (NativeLayouts.IntegracaoDeducaoBcinssNfAllocator*)h; }

    /// <summary>
    /// result[2] is two IntegracaoRateioEmpresarialNfAllocator sizes beyond the start.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoRateioEmpresarialNfAllocator* ToIntegracaoRateioEmpresarialNfAllocator(NativeLayouts.JasperNimbus* h) { return (NativeLayouts.IntegracaoRateioEmpresarialNfAllocator*)h; }

    /// <summary>
    /// Stateless static method with no side effects.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoRateioGerencialNfAllocator* ToIntegracaoRateioGerencialNfAllocator(NativeLayouts.JasperOnyx* h) { return (NativeLayouts.IntegracaoRateioGerencialNfAllocator*)h; }

    /// <summary>
    /// Writes through the result alter the IndigoMeadow block in place.
    /// </summary>
    internal static unsafe NativeLayouts.ContratoVendaFaturamentoAllocator* ToContratoVendaFaturamentoAllocator(NativeLayouts.IndigoMeadow* h) { return (NativeLayouts.ContratoVendaFaturamentoAllocator*)h; }

    /// <summary>
    /// No size comparison guards against a smaller source block.
    /// </summary>
    internal static unsafe NativeLayouts.ContratoVendaProgramacaoEntregaAllocator* ToContratoVendaProgramacaoEntregaAllocator(NativeLayouts.IndigoOnyx* h) { return (NativeLayouts.ContratoVendaProgramacaoEntregaAllocator*)h; }

    /// <summary>
    /// Address preserved: an IndigoNimbus at 0x7000 is viewed as ContratoVendaItemAllocator at
    /// 0x7000.
    /// </summary>
    internal static unsafe NativeLayouts.ContratoVendaItemAllocator* ToContratoVendaItemAllocator(NativeLayouts.IndigoNimbus* h) { return (NativeLayouts.ContratoVendaItemAllocator*)h; }

    /// <summary>
    /// A freed source block leaves the result dangling as well.
    /// </summary>
    internal static unsafe NativeLayouts.ContratoVendaProgramacaoEntregaGerarPedidoAllocator* ToContratoVendaProgramacaoEntregaGerarPedidoAllocator(NativeLayouts.IndigoPebble* h) { return (NativeLayouts.ContratoVendaProgramacaoEntregaGerarPedidoAllocator*)h; }

    /// <summary>
    /// Null passes through unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.ContratoVendaProgramacaoEntregaItemAllocator* ToContratoVendaProgramacaoEntregaItemAllocator(NativeLayouts.IndigoRaven* h) { return (NativeLayouts.ContratoVendaProgramacaoEntregaItemAllocator*)h; }

    /// <summary>
    /// The cast is unchecked; wrong layouts go unnoticed until data is used.
    /// </summary>
    internal static unsafe NativeLayouts.ContratoVendaProgramacaoEntregaGerarPedidoItemAllocator* ToContratoVendaProgramacaoEntregaGerarPedidoItemAllocator(NativeLayouts.IndigoQuartz* h) { return (NativeLayouts.ContratoVendaProgramacaoEntregaGerarPedidoItemAllocator*)h; }

    /// <summary>
    /// No allocation or copy; one block, two typed views.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoPedidoFluxoAllocator* ToAcompanhamentoPedidoFluxoAllocator(NativeLayouts.HazelQuartz* h) { return (NativeLayouts.AcompanhamentoPedidoFluxoAllocator*)h; }

    /// <summary>
    /// Pointer arithmetic on the result steps by sizeof(AcompanhamentoPedidoProcessoAllocator).
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoPedidoProcessoAllocator* ToAcompanhamentoPedidoProcessoAllocator(NativeLayouts.HazelRaven* h) { return (NativeLayouts.AcompanhamentoPedidoProcessoAllocator*)h; }

    /// <summary>
    /// Requires an unsafe context at the call site.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoPedidoSituacaoAllocator* ToAcompanhamentoPedidoSituacaoAllocator(NativeLayouts.IndigoAnchor* h) { return (NativeLayouts.AcompanhamentoPedidoSituacaoAllocator*)h; }

    /// <summary>
    /// Changes via the NFItemCartaCorrecaoAllocator view reach the KelpFalcon memory.
    /// </summary>
    internal static unsafe NativeLayouts.NFItemCartaCorrecaoAllocator* ToNFItemCartaCorrecaoAllocator(NativeLayouts.KelpFalcon* h) { return (NativeLayouts.NFItemCartaCorrecaoAllocator*)h; }

    /// <summary>
    /// Same input always gives the same output, as no state is read.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoFluxoAllocator* ToAcompanhamentoFluxoAllocator(NativeLayouts.HazelNimbus* h) { return (NativeLayouts.AcompanhamentoFluxoAllocator*)h; }

    /// <summary>
    /// Null in, null out.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoFluxoProcessoAllocator* ToAcompanhamentoFluxoProcessoAllocator(NativeLayouts.HazelOnyx* h) { return (NativeLayouts.AcompanhamentoFluxoProcessoAllocator*)h; }

    /// <summary>
    /// No check that the IndigoCinder block matches the target layout.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoProcessoPredecessorAllocator* ToAcompanhamentoProcessoPredecessorAllocator(NativeLayouts.IndigoCinder* h) { return (NativeLayouts.AcompanhamentoProcessoPredecessorAllocator*)h; }

    /// <summary>
    /// Address kept: 0x7400 in, 0x7400 out.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoProcessoAllocator* ToAcompanhamentoProcessoAllocator(NativeLayouts.IndigoBeacon* h) { return (NativeLayouts.AcompanhamentoProcessoAllocator*)h; }

    /// <summary>
    /// The source's owner must keep it alive while the result is in use.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoFluxoSituacaoAllocator* ToAcompanhamentoFluxoSituacaoAllocator(NativeLayouts.HazelPebble* h) { return (NativeLayouts.AcompanhamentoFluxoSituacaoAllocator*)h; }

    /// <summary>
    /// Field reads follow the AcompanhamentoUsuarioAllocator offsets over the IndigoLantern bytes.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoUsuarioAllocator* ToAcompanhamentoUsuarioAllocator(NativeLayouts.IndigoLantern* h) { return (NativeLayouts.AcompanhamentoUsuarioAllocator*)h; }

    /// <summary>
    /// No copy is made, so the result sees later writes to the source.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoDestinatarioAllocator* ToAcompanhamentoDestinatarioAllocator(NativeLayouts.HazelMeadow* h) { return (NativeLayouts.AcompanhamentoDestinatarioAllocator*)h; }

    /// <summary>
    /// Only IndigoHarbor pointers are accepted directly.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoSituacaoPredecessorAllocator* ToAcompanhamentoSituacaoPredecessorAllocator(NativeLayouts.IndigoHarbor* h) { return (NativeLayouts.AcompanhamentoSituacaoPredecessorAllocator*)h; }

    /// <summary>
    /// result+1 advances by one AcompanhamentoSituacaoAllocator size.
    /// </summary>
    internal static unsafe NativeLayouts.AcompanhamentoSituacaoAllocator* ToAcompanhamentoSituacaoAllocator(NativeLayouts.IndigoFalcon* h) { return (NativeLayouts.AcompanhamentoSituacaoAllocator*)h; }

    /// <summary>
    /// Null passes through with no exception.
    /// </summary>
    internal static unsafe NativeLayouts.NFGNReAllocator* ToNFGNReAllocator(NativeLayouts.KelpCinder* h) { return (NativeLayouts.NFGNReAllocator*)h; }

    /// <summary>
    /// Alignment of the KelpNimbus address carries over unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NFOrigemAllocator* ToNFOrigemAllocator(NativeLayouts.KelpNimbus* h) { return (NativeLayouts.NFOrigemAllocator*)h; }

    /// <summary>
    /// No allocation occurs; the name of the target type does not change that.
    /// </summary>
    internal static unsafe NativeLayouts.NFItemServicoDeducaoAllocator* ToNFItemServicoDeducaoAllocator(NativeLayouts.KelpLantern* h) { return (NativeLayouts.NFItemServicoDeducaoAllocator*)h; }

    /// <summary>
    /// Writes through the result land in the JasperPebble block.
    /// </summary>
    internal static unsafe NativeLayouts.LocalEntregaAllocator* ToLocalEntregaAllocator(NativeLayouts.JasperPebble* h) { return (NativeLayouts.LocalEntregaAllocator*)h; }

    /// <summary>
    /// The cast is unchecked and cannot throw.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle77* ToNativeHandle77(NativeLayouts.KelpQuartz* h) { return (NativeLayouts.NativeHandle77*)h; }

    /// <summary>
    /// Address in equals address out: 0x8000 stays 0x8000.
    /// </summary>
    internal static unsafe NativeLayouts.ICMSUFDestinoItemAllocator* ToICMSUFDestinoItemAllocator(NativeLayouts.JasperBeacon* h) { return (NativeLayouts.ICMSUFDestinoItemAllocator*)h; }

    /// <summary>
    /// No bounds check against the JasperQuartz size is made.
    /// </summary>
    internal static unsafe NativeLayouts.MargemSobreVendasItemAllocator* ToMargemSobreVendasItemAllocator(NativeLayouts.JasperQuartz* h) { return (NativeLayouts.MargemSobreVendasItemAllocator*)h; }

    /// <summary>
    /// Stateless; safe to call from several threads as far as the method itself goes.
    /// </summary>
    internal static unsafe NativeLayouts.HistoricoMoedaAllocator* ToHistoricoMoedaAllocator(NativeLayouts.JasperAnchor* h) { return (NativeLayouts.HistoricoMoedaAllocator*)h; }

    /// <summary>
    /// Null gives null; check before dereferencing.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle81* ToNativeHandle81(NativeLayouts.KelpPebble* h) { return (NativeLayouts.NativeHandle81*)h; }

    /// <summary>
    /// Takes a NativeBlock0283 pointer and returns the same address typed as
    /// EFMovimentoItemProcessoJuridicoEFDAllocator.
    /// </summary>
    internal static unsafe NativeLayouts.EFMovimentoItemProcessoJuridicoEFDAllocator* ToEFMovimentoItemProcessoJuridicoEFDAllocator(NativeLayouts.NativeBlock0283* h) { return (NativeLayouts.EFMovimentoItemProcessoJuridicoEFDAllocator*)h; }

    /// <summary>
    /// Shared storage: edits via either pointer are visible through the other.
    /// </summary>
    internal static unsafe NativeLayouts.NFItemServicoDetalhesAllocator* ToNFItemServicoDetalhesAllocator(NativeLayouts.KelpMeadow* h) { return (NativeLayouts.NFItemServicoDetalhesAllocator*)h; }

    /// <summary>
    /// The result dangles once the KelpHarbor block is released.
    /// </summary>
    internal static unsafe NativeLayouts.NFItemProdutoDetalhesAllocator* ToNFItemProdutoDetalhesAllocator(NativeLayouts.KelpHarbor* h) { return (NativeLayouts.NFItemProdutoDetalhesAllocator*)h; }

    /// <summary>
    /// Pointer steps use sizeof(NFeMensagemAllocator), not the source's size.
    /// </summary>
    internal static unsafe NativeLayouts.NFeMensagemAllocator* ToNFeMensagemAllocator(NativeLayouts.KelpOnyx* h) { return (NativeLayouts.NFeMensagemAllocator*)h; }

    /// <summary>
    /// No layout validation between KelpBeacon and the target.
    /// </summary>
    internal static unsafe NativeLayouts.NFChequeRecebidoAllocator* ToNFChequeRecebidoAllocator(NativeLayouts.KelpBeacon* h) { return (NativeLayouts.NFChequeRecebidoAllocator*)h; }

    /// <summary>
    /// Null in, null out, no check made.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle87* ToNativeHandle87(NativeLayouts.LayoutRecord106* h) { return (NativeLayouts.NativeHandle87*)h; }

    /// <summary>
    /// Address kept: 0x8800 becomes a NativeHandle88 pointer at 0x8800.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle88* ToNativeHandle88(NativeLayouts.LayoutRecord04* h) { return (NativeLayouts.NativeHandle88*)h; }

    /// <summary>
    /// Ownership of the LayoutRecord71 memory is not transferred.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoRegraQualidadeRegistroAllocator* ToApontamentoRegraQualidadeRegistroAllocator(NativeLayouts.LayoutRecord71* h) { return (NativeLayouts.ApontamentoRegraQualidadeRegistroAllocator*)h; }

    /// <summary>
    /// No copy, so the result is only as valid as the source.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle90* ToNativeHandle90(NativeLayouts.LayoutRecord102* h) { return (NativeLayouts.NativeHandle90*)h; }

    /// <summary>
    /// The unchecked cast accepts any LayoutRecord100 address.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle91* ToNativeHandle91(NativeLayouts.LayoutRecord100* h) { return (NativeLayouts.NativeHandle91*)h; }

    /// <summary>
    /// result[1] lies one NativeHandle92 size past the input address.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle92* ToNativeHandle92(NativeLayouts.LayoutRecord93* h) { return (NativeLayouts.NativeHandle92*)h; }

    /// <summary>
    /// No state is read or written besides the return value.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle93* ToNativeHandle93(NativeLayouts.LayoutRecord94* h) { return (NativeLayouts.NativeHandle93*)h; }

    /// <summary>
    /// Null passes through unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle94* ToNativeHandle94(NativeLayouts.LayoutRecord105* h) { return (NativeLayouts.NativeHandle94*)h; }

    /// <summary>
    /// Writes through the result modify the LayoutRecord101 block.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle95* ToNativeHandle95(NativeLayouts.LayoutRecord101* h) { return (NativeLayouts.NativeHandle95*)h; }

    /// <summary>
    /// Alignment is inherited from the given address.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle96* ToNativeHandle96(NativeLayouts.LayoutRecord92* h) { return (NativeLayouts.NativeHandle96*)h; }

    /// <summary>
    /// Address preserved: 0x9000 in, 0x9000 out.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle97* ToNativeHandle97(NativeLayouts.LayoutRecord90* h) { return (NativeLayouts.NativeHandle97*)h; }

    /// <summary>
    /// The source block must outlive the returned pointer's use.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle98* ToNativeHandle98(NativeLayouts.LayoutRecord95* h) { return (NativeLayouts.NativeHandle98*)h; }

    /// <summary>
    /// No check that the LayoutRecord96 block is large enough for the target.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle99* ToNativeHandle99(NativeLayouts.LayoutRecord96* h) { return (NativeLayouts.NativeHandle99*)h; }

    /// <summary>
    /// Null gives null without exception.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle100* ToNativeHandle100(NativeLayouts.LayoutRecord97* h) { return (NativeLayouts.NativeHandle100*)h; }

    /// <summary>
    /// Reads through the result reinterpret the LayoutRecord98 bytes.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle101* ToNativeHandle101(NativeLayouts.LayoutRecord98* h) { return (NativeLayouts.NativeHandle101*)h; }

    /// <summary>
    /// No allocation; the same memory is returned under another type.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle102* ToNativeHandle102(NativeLayouts.LayoutRecord103* h) { return (NativeLayouts.NativeHandle102*)h; }

    /// <summary>
    /// Pointer arithmetic on the result steps by sizeof(NativeHandle103).
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle103* ToNativeHandle103(NativeLayouts.LayoutRecord104* h) { return (NativeLayouts.NativeHandle103*)h; }

    /// <summary>
    /// The cast cannot fail at run time.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle104* ToNativeHandle104(NativeLayouts.LayoutRecord91* h) { return (NativeLayouts.NativeHandle104*)h; }

    /// <summary>
    /// Null passes through; callers must check it.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle105* ToNativeHandle105(NativeLayouts.LayoutRecord99* h) { return (NativeLayouts.NativeHandle105*)h; }

    /// <summary>
    /// Same address out as in, typed as DocumentoMediaAllocator.
    /// </summary>
    internal static unsafe NativeLayouts.DocumentoMediaAllocator* ToDocumentoMediaAllocator(NativeLayouts.LayoutRecord81* h) { return (NativeLayouts.DocumentoMediaAllocator*)h; }

    /// <summary>
    /// No copy is made; changes via the result reach the LayoutRecord82 data.
    /// </summary>
    internal static unsafe NativeLayouts.DocumentoRegistroAllocator* ToDocumentoRegistroAllocator(NativeLayouts.LayoutRecord82* h) { return (NativeLayouts.DocumentoRegistroAllocator*)h; }

    /// <summary>
    /// Takes a NativeBlock24_003 pointer; the address is kept as a NativeHandle108 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle108* ToNativeHandle108(NativeLayouts.NativeBlock24_003* h) { return (NativeLayouts.NativeHandle108*)h; }

    /// <summary>
    /// Ownership of the NativeBlock24_001 memory stays with the caller.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle109* ToNativeHandle109(NativeLayouts.NativeBlock24_001* h) { return (NativeLayouts.NativeHandle109*)h; }

    /// <summary>
    /// No layout compatibility check is performed.
    /// </summary>
    internal static unsafe NativeLayouts.AcaoPreventivaNaoConformidadeAllocator* ToAcaoPreventivaNaoConformidadeAllocator(NativeLayouts.LayoutRecord69* h) { return (NativeLayouts.AcaoPreventivaNaoConformidadeAllocator*)h; }

    /// <summary>
    /// Null input gives null output.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle111* ToNativeHandle111(NativeLayouts.NativeBlock24_002* h) { return (NativeLayouts.NativeHandle111*)h; }

    /// <summary>
    /// result+1 moves one NativeHandle112 size past the start.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle112* ToNativeHandle112(NativeLayouts.LayoutRecord88* h) { return (NativeLayouts.NativeHandle112*)h; }

    /// <summary>
    /// Address kept: 0x9400 stays 0x9400.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle113* ToNativeHandle113(NativeLayouts.LayoutRecord111* h) { return (NativeLayouts.NativeHandle113*)h; }

    /// <summary>
    /// Stateless, so repeated calls with one argument give one result.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle114* ToNativeHandle114(NativeLayouts.LayoutRecord110* h) { return (NativeLayouts.NativeHandle114*)h; }

    /// <summary>
    /// The result dangles once the LayoutRecord107 block is freed.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle115* ToNativeHandle115(NativeLayouts.LayoutRecord107* h) { return (NativeLayouts.NativeHandle115*)h; }

    /// <summary>
    /// Writes via the ApontamentoNCAllocator view change the LayoutRecord70 memory.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoNCAllocator* ToApontamentoNCAllocator(NativeLayouts.LayoutRecord70* h) { return (NativeLayouts.ApontamentoNCAllocator*)h; }

    /// <summary>
    /// The cast is unchecked; mismatches appear only on use.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle117* ToNativeHandle117(NativeLayouts.LayoutRecord109* h) { return (NativeLayouts.NativeHandle117*)h; }

    /// <summary>
    /// Null passes through.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle118* ToNativeHandle118(NativeLayouts.LayoutRecord108* h) { return (NativeLayouts.NativeHandle118*)h; }

    /// <summary>
    /// No bounds check against the source block's size.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle119* ToNativeHandle119(NativeLayouts.LayoutRecord89* h) { return (NativeLayouts.NativeHandle119*)h; }

    /// <summary>
    /// No copy or allocation; the address is reinterpreted.
    /// </summary>
    internal static unsafe NativeLayouts.NaoConformidadeAcaoCorretivaAllocator* ToNaoConformidadeAcaoCorretivaAllocator(NativeLayouts.LayoutRecord86* h) { return (NativeLayouts.NaoConformidadeAcaoCorretivaAllocator*)h; }

    /// <summary>
    /// Alignment carries over from the LayoutRecord87 address.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle121* ToNativeHandle121(NativeLayouts.LayoutRecord87* h) { return (NativeLayouts.NativeHandle121*)h; }

    /// <summary>
    /// Pointer steps on the result use sizeof(NativeHandle122).
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle122* ToNativeHandle122(NativeLayouts.LayoutRecord112* h) { return (NativeLayouts.NativeHandle122*)h; }

    /// <summary>
    /// Null in, null out.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle123* ToNativeHandle123(NativeLayouts.LayoutRecord114* h) { return (NativeLayouts.NativeHandle123*)h; }

    /// <summary>
    /// Address preserved: 0xA000 in, 0xA000 out.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle124* ToNativeHandle124(NativeLayouts.LayoutRecord113* h) { return (NativeLayouts.NativeHandle124*)h; }

    /// <summary>
    /// The caller must ensure the LayoutRecord78 block holds a ControleRespTecnicoAvFinalAllocator
    /// layout.
    /// </summary>
    internal static unsafe NativeLayouts.ControleRespTecnicoAvFinalAllocator* ToControleRespTecnicoAvFinalAllocator(NativeLayouts.LayoutRecord78* h) { return (NativeLayouts.ControleRespTecnicoAvFinalAllocator*)h; }

    /// <summary>
    /// Shared storage: edits through either view are visible to the other.
    /// </summary>
    internal static unsafe NativeLayouts.ControleAcaoPreventivaAllocator* ToControleAcaoPreventivaAllocator(NativeLayouts.LayoutRecord72* h) { return (NativeLayouts.ControleAcaoPreventivaAllocator*)h; }

    /// <summary>
    /// Ownership is not taken; the caller still frees the source.
    /// </summary>
    internal static unsafe NativeLayouts.ControleNaoConformidadeAllocator* ToControleNaoConformidadeAllocator(NativeLayouts.LayoutRecord76* h) { return (NativeLayouts.ControleNaoConformidadeAllocator*)h; }

    /// <summary>
    /// The cast cannot throw, whatever the memory holds.
    /// </summary>
    internal static unsafe NativeLayouts.ControleTipoAnaliseAllocator* ToControleTipoAnaliseAllocator(NativeLayouts.LayoutRecord79* h) { return (NativeLayouts.ControleTipoAnaliseAllocator*)h; }

    /// <summary>
    /// Null gives null, no check performed.
    /// </summary>
    internal static unsafe NativeLayouts.ControleRequisitoAllocator* ToControleRequisitoAllocator(NativeLayouts.LayoutRecord77* h) { return (NativeLayouts.ControleRequisitoAllocator*)h; }

    /// <summary>
    /// result[2] is two ControleMediaAllocator sizes past the input.
    /// </summary>
    internal static unsafe NativeLayouts.ControleMediaAllocator* ToControleMediaAllocator(NativeLayouts.LayoutRecord74* h) { return (NativeLayouts.ControleMediaAllocator*)h; }

    /// <summary>
    /// No state is touched besides the argument.
    /// </summary>
    internal static unsafe NativeLayouts.ControleVariavelAllocator* ToControleVariavelAllocator(NativeLayouts.LayoutRecord80* h) { return (NativeLayouts.ControleVariavelAllocator*)h; }

    /// <summary>
    /// Writes through the result land in the LayoutRecord73 block.
    /// </summary>
    internal static unsafe NativeLayouts.ControleAtributoAllocator* ToControleAtributoAllocator(NativeLayouts.LayoutRecord73* h) { return (NativeLayouts.ControleAtributoAllocator*)h; }

    /// <summary>
    /// Address kept: 0xA400 becomes ControleMediaAtributoAllocator at 0xA400.
    /// </summary>
    internal static unsafe NativeLayouts.ControleMediaAtributoAllocator* ToControleMediaAtributoAllocator(NativeLayouts.LayoutRecord75* h) { return (NativeLayouts.ControleMediaAtributoAllocator*)h; }

    /// <summary>
    /// No layout validation between LayoutRecord116 and NativeHandle134.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle134* ToNativeHandle134(NativeLayouts.LayoutRecord116* h) { return (NativeLayouts.NativeHandle134*)h; }

    /// <summary>
    /// Null passes through unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle135* ToNativeHandle135(NativeLayouts.LayoutRecord115* h) { return (NativeLayouts.NativeHandle135*)h; }

    /// <summary>
    /// The result is valid only while the LayoutRecord85 memory is.
    /// </summary>
    internal static unsafe NativeLayouts.MetodologiaMaterialAllocator* ToMetodologiaMaterialAllocator(NativeLayouts.LayoutRecord85* h) { return (NativeLayouts.MetodologiaMaterialAllocator*)h; }

    /// <summary>
    /// Pointer arithmetic steps by sizeof(NativeHandle137).
    /// </summary>
    internal static unsafe NativeLayouts.NativeHandle137* ToNativeHandle137(NativeLayouts.LayoutRecord117* h) { return (NativeLayouts.NativeHandle137*)h; }

    /// <summary>
    /// No copy, so later source writes show through the result.
    /// </summary>
    internal static unsafe NativeLayouts.FaseUsuarioAllocator* ToFaseUsuarioAllocator(NativeLayouts.LayoutRecord84* h) { return (NativeLayouts.FaseUsuarioAllocator*)h; }

    /// <summary>
    /// Unchecked cast with no run-time failure path.
    /// </summary>
    internal static unsafe NativeLayouts.ErroRegistroDependenteAllocator* ToErroRegistroDependenteAllocator(NativeLayouts.LayoutRecord83* h) { return (NativeLayouts.ErroRegistroDependenteAllocator*)h; }

    /// <summary>
    /// Null in, null out for the NativeLayout018 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.MatrizRateioCentroCustosApoioAllocator* ToMatrizRateioCentroCustosApoioAllocator(NativeLayouts.NativeLayout018* h) { return (NativeLayouts.MatrizRateioCentroCustosApoioAllocator*)h; }

    /// <summary>
    /// Address preserved: 0xB000 stays 0xB000.
    /// </summary>
    internal static unsafe NativeLayouts.MatrizRateioContaAllocator* ToMatrizRateioContaAllocator(NativeLayouts.NativeLayout020* h) { return (NativeLayouts.MatrizRateioContaAllocator*)h; }

    /// <summary>
    /// Writes via the result modify the NativeLayout017 block.
    /// </summary>
    internal static unsafe NativeLayouts.MatrizRateioCentroCustosAllocator* ToMatrizRateioCentroCustosAllocator(NativeLayouts.NativeLayout017* h) { return (NativeLayouts.MatrizRateioCentroCustosAllocator*)h; }

    /// <summary>
    /// No size check between source and target.
    /// </summary>
    internal static unsafe NativeLayouts.MatrizRateioCentroCustosProdutivoAllocator* ToMatrizRateioCentroCustosProdutivoAllocator(NativeLayouts.NativeLayout019* h) { return (NativeLayouts.MatrizRateioCentroCustosProdutivoAllocator*)h; }

    /// <summary>
    /// Ownership of the NativeLayout002 memory stays with the caller.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoCustoPadraoAllocator* ToCustoProducaoCustoPadraoAllocator(NativeLayouts.NativeLayout002* h) { return (NativeLayouts.CustoProducaoCustoPadraoAllocator*)h; }

    /// <summary>
    /// result+1 advances by one CustoProducaoVariacaoAllocator size.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoVariacaoAllocator* ToCustoProducaoVariacaoAllocator(NativeLayouts.NativeLayout010* h) { return (NativeLayouts.CustoProducaoVariacaoAllocator*)h; }

    /// <summary>
    /// Stateless static method, no side effects.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoInventarioElaboracaoAllocator* ToCustoProducaoInventarioElaboracaoAllocator(NativeLayouts.NativeLayout005* h) { return (NativeLayouts.CustoProducaoInventarioElaboracaoAllocator*)h; }

    /// <summary>
    /// Null gives null.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoTerceirizacaoAllocator* ToCustoProducaoTerceirizacaoAllocator(NativeLayouts.NativeLayout009* h) { return (NativeLayouts.CustoProducaoTerceirizacaoAllocator*)h; }

    /// <summary>
    /// The result dangles if the NativeLayout008 block is released.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoResultadoAllocator* ToCustoProducaoResultadoAllocator(NativeLayouts.NativeLayout008* h) { return (NativeLayouts.CustoProducaoResultadoAllocator*)h; }

    /// <summary>
    /// No allocation; the input address is reused.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoInsumoAllocator* ToCustoProducaoInsumoAllocator(NativeLayouts.NativeLayout004* h) { return (NativeLayouts.CustoProducaoInsumoAllocator*)h; }

    /// <summary>
    /// Unchecked cast; a wrong layout is not detected here.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoProcessoAllocator* ToCustoProducaoProcessoAllocator(NativeLayouts.NativeLayout007* h) { return (NativeLayouts.CustoProducaoProcessoAllocator*)h; }

    /// <summary>
    /// Address kept: 0xB400 in, 0xB400 out.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoBaixaInsumoAllocator* ToCustoProducaoBaixaInsumoAllocator(NativeLayouts.NativeLayout001* h) { return (NativeLayouts.CustoProducaoBaixaInsumoAllocator*)h; }

    /// <summary>
    /// Shared memory: changes through either pointer are mutual.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoProcessamentoAllocator* ToCustoProducaoProcessamentoAllocator(NativeLayouts.NativeLayout006* h) { return (NativeLayouts.CustoProducaoProcessamentoAllocator*)h; }

    /// <summary>
    /// Null passes through with no exception.
    /// </summary>
    internal static unsafe NativeLayouts.CustoProducaoEntradaAllocator* ToCustoProducaoEntradaAllocator(NativeLayouts.NativeLayout003* h) { return (NativeLayouts.CustoProducaoEntradaAllocator*)h; }

    /// <summary>
    /// Field reads follow IndiceCustosValorPersonalizadoAllocator offsets over NativeLayout011
    /// bytes.
    /// </summary>
    internal static unsafe NativeLayouts.IndiceCustosValorPersonalizadoAllocator* ToIndiceCustosValorPersonalizadoAllocator(NativeLayouts.NativeLayout011* h) { return (NativeLayouts.IndiceCustosValorPersonalizadoAllocator*)h; }

    /// <summary>
    /// Takes a LotusBeacon pointer and keeps its address as CustoPadraoContaAllocator.
    /// </summary>
    internal static unsafe NativeLayouts.CustoPadraoContaAllocator* ToCustoPadraoContaAllocator(NativeLayouts.LotusBeacon* h) { return (NativeLayouts.CustoPadraoContaAllocator*)h; }

    /// <summary>
    /// No bounds check against the NativeLayout012 size.
    /// </summary>
    internal static unsafe NativeLayouts.LancamentoDespesasContaAllocator* ToLancamentoDespesasContaAllocator(NativeLayouts.NativeLayout012* h) { return (NativeLayouts.LancamentoDespesasContaAllocator*)h; }

    /// <summary>
    /// Null in, null out.
    /// </summary>
    internal static unsafe NativeLayouts.LancamentoHorasAllocator* ToLancamentoHorasAllocator(NativeLayouts.NativeLayout013* h) { return (NativeLayouts.LancamentoHorasAllocator*)h; }

    /// <summary>
    /// Pointer steps use sizeof(RelacaoIndiceProdutoItemAllocator).
    /// </summary>
    internal static unsafe NativeLayouts.RelacaoIndiceProdutoItemAllocator* ToRelacaoIndiceProdutoItemAllocator(NativeLayouts.NativeLayout025* h) { return (NativeLayouts.RelacaoIndiceProdutoItemAllocator*)h; }

    /// <summary>
    /// Address preserved for the LotusAnchor input.
    /// </summary>
    internal static unsafe NativeLayouts.CentroCustosProdutivoAllocator* ToCentroCustosProdutivoAllocator(NativeLayouts.LotusAnchor* h) { return (NativeLayouts.CentroCustosProdutivoAllocator*)h; }

    /// <summary>
    /// The KelpRaven block's owner must keep it alive meanwhile.
    /// </summary>
    internal static unsafe NativeLayouts.CentroCustosContaAllocator* ToCentroCustosContaAllocator(NativeLayouts.KelpRaven* h) { return (NativeLayouts.CentroCustosContaAllocator*)h; }

    /// <summary>
    /// No copy is made; writes reach the NativeLayout021 data.
    /// </summary>
    internal static unsafe NativeLayouts.MestreContaGGFProdutoAllocator* ToMestreContaGGFProdutoAllocator(NativeLayouts.NativeLayout021* h) { return (NativeLayouts.MestreContaGGFProdutoAllocator*)h; }

    /// <summary>
    /// The cast cannot fail at run time.
    /// </summary>
    internal static unsafe NativeLayouts.MestreUnidadeMedidaCustoAllocator* ToMestreUnidadeMedidaCustoAllocator(NativeLayouts.NativeLayout022* h) { return (NativeLayouts.MestreUnidadeMedidaCustoAllocator*)h; }

    /// <summary>
    /// Null passes through unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.MargemContribuicaoPEDetalheAllocator* ToMargemContribuicaoPEDetalheAllocator(NativeLayouts.NativeLayout014* h) { return (NativeLayouts.MargemContribuicaoPEDetalheAllocator*)h; }

    /// <summary>
    /// Address kept: 0xC000 stays 0xC000.
    /// </summary>
    internal static unsafe NativeLayouts.MargemContribuicaoProdServAllocator* ToMargemContribuicaoProdServAllocator(NativeLayouts.NativeLayout015* h) { return (NativeLayouts.MargemContribuicaoProdServAllocator*)h; }

    /// <summary>
    /// No layout check against NativeLayout016.
    /// </summary>
    internal static unsafe NativeLayouts.MargemContribuicaoProdServDataAllocator* ToMargemContribuicaoProdServDataAllocator(NativeLayouts.NativeLayout016* h) { return (NativeLayouts.MargemContribuicaoProdServDataAllocator*)h; }

    /// <summary>
    /// Stateless; depends only on h.
    /// </summary>
    internal static unsafe NativeLayouts.ProdutoServicoClasseAllocator* ToProdutoServicoClasseAllocator(NativeLayouts.NativeLayout024* h) { return (NativeLayouts.ProdutoServicoClasseAllocator*)h; }

    /// <summary>
    /// Writes via the result modify the NativeLayout023 block.
    /// </summary>
    internal static unsafe NativeLayouts.ParametrosFormacaoPrecoVendaItensAllocator* ToParametrosFormacaoPrecoVendaItensAllocator(NativeLayouts.NativeLayout023* h) { return (NativeLayouts.ParametrosFormacaoPrecoVendaItensAllocator*)h; }

    /// <summary>
    /// Null gives null for the NativeBlock0863 input.
    /// </summary>
    internal static unsafe NativeLayouts.ConsultaSecoesAllocator* ToConsultaSecoesAllocator(NativeLayouts.NativeBlock0863* h) { return (NativeLayouts.ConsultaSecoesAllocator*)h; }

    /// <summary>
    /// result[1] is one ConsultaProcessosAllocator size beyond the start.
    /// </summary>
    internal static unsafe NativeLayouts.ConsultaProcessosAllocator* ToConsultaProcessosAllocator(NativeLayouts.NativeBlock0853* h) { return (NativeLayouts.ConsultaProcessosAllocator*)h; }

    /// <summary>
    /// No allocation or ownership change.
    /// </summary>
    internal static unsafe NativeLayouts.AgendamentoGeracaoOrdemMestraAllocator* ToAgendamentoGeracaoOrdemMestraAllocator(NativeLayouts.NativeBlock0553* h) { return (NativeLayouts.AgendamentoGeracaoOrdemMestraAllocator*)h; }

    /// <summary>
    /// Unchecked cast of the NativeBlock0623 address.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoOperacaoPropriedadesProcessoAllocator* ToApontamentoOperacaoPropriedadesProcessoAllocator(NativeLayouts.NativeBlock0623* h) { return (NativeLayouts.ApontamentoOperacaoPropriedadesProcessoAllocator*)h; }

    /// <summary>
    /// The result dangles once the source is freed.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoOperacaoRegistroAllocator* ToApontamentoOperacaoRegistroAllocator(NativeLayouts.NativeBlock0633* h) { return (NativeLayouts.ApontamentoOperacaoRegistroAllocator*)h; }

    /// <summary>
    /// Address preserved: 0xC400 in, 0xC400 out.
    /// </summary>
    internal static unsafe NativeLayouts.EnsaioProdutoGerarProdutoAllocator* ToEnsaioProdutoGerarProdutoAllocator(NativeLayouts.NativeBlock1044* h) { return (NativeLayouts.EnsaioProdutoGerarProdutoAllocator*)h; }

    /// <summary>
    /// Null passes through.
    /// </summary>
    internal static unsafe NativeLayouts.EnsaioProdutoConclusaoAllocator* ToEnsaioProdutoConclusaoAllocator(NativeLayouts.NativeBlock1034* h) { return (NativeLayouts.EnsaioProdutoConclusaoAllocator*)h; }

    /// <summary>
    /// No bounds check against the NativeBlock1064 size.
    /// </summary>
    internal static unsafe NativeLayouts.EnsaioProdutoProcessoAllocator* ToEnsaioProdutoProcessoAllocator(NativeLayouts.NativeBlock1064* h) { return (NativeLayouts.EnsaioProdutoProcessoAllocator*)h; }

    /// <summary>
    /// Shared storage with the source block.
    /// </summary>
    internal static unsafe NativeLayouts.EnsaioProdutoInsumoAllocator* ToEnsaioProdutoInsumoAllocator(NativeLayouts.NativeBlock1054* h) { return (NativeLayouts.EnsaioProdutoInsumoAllocator*)h; }

    /// <summary>
    /// Pointer steps use sizeof(EnsaioProdutoProdutoAllocator).
    /// </summary>
    internal static unsafe NativeLayouts.EnsaioProdutoProdutoAllocator* ToEnsaioProdutoProdutoAllocator(NativeLayouts.NativeBlock1074* h) { return (NativeLayouts.EnsaioProdutoProdutoAllocator*)h; }

    /// <summary>
    /// No validation of the NativeBlock1014 layout.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoPropriedadesInsumoAllocator* ToDesenvolvimentoProdutoPropriedadesInsumoAllocator(NativeLayouts.NativeBlock1014* h) { return (NativeLayouts.DesenvolvimentoProdutoPropriedadesInsumoAllocator*)h; }

    /// <summary>
    /// Null in, null out.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoPropriedadesProcessoAllocator* ToDesenvolvimentoProdutoPropriedadesProcessoAllocator(NativeLayouts.NativeBlock1024* h) { return (NativeLayouts.DesenvolvimentoProdutoPropriedadesProcessoAllocator*)h; }

    /// <summary>
    /// Writes through the result land in the NativeBlock0973 memory.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoInteressadoAllocator* ToDesenvolvimentoProdutoInteressadoAllocator(NativeLayouts.NativeBlock0973* h) { return (NativeLayouts.DesenvolvimentoProdutoInteressadoAllocator*)h; }

    /// <summary>
    /// Address kept unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoConclusaoAllocator* ToDesenvolvimentoProdutoConclusaoAllocator(NativeLayouts.NativeBlock0952* h) { return (NativeLayouts.DesenvolvimentoProdutoConclusaoAllocator*)h; }

    /// <summary>
    /// The caller keeps ownership of the source.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoLiberacaoAllocator* ToDesenvolvimentoProdutoLiberacaoAllocator(NativeLayouts.NativeBlock0983* h) { return (NativeLayouts.DesenvolvimentoProdutoLiberacaoAllocator*)h; }

    /// <summary>
    /// Unchecked cast, no run-time failure.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoProdutoAllocator* ToDesenvolvimentoProdutoProdutoAllocator(NativeLayouts.NativeBlock0993* h) { return (NativeLayouts.DesenvolvimentoProdutoProdutoAllocator*)h; }

    /// <summary>
    /// Null passes through.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoProdutoReferenciaAllocator* ToDesenvolvimentoProdutoProdutoReferenciaAllocator(NativeLayouts.NativeBlock1004* h) { return (NativeLayouts.DesenvolvimentoProdutoProdutoReferenciaAllocator*)h; }

    /// <summary>
    /// result+1 advances by one DesenvolvimentoProdutoEnsaioAllocator size.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoEnsaioAllocator* ToDesenvolvimentoProdutoEnsaioAllocator(NativeLayouts.NativeBlock0963* h) { return (NativeLayouts.DesenvolvimentoProdutoEnsaioAllocator*)h; }

    /// <summary>
    /// No copy; the result sees source changes.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoAvaliadorAllocator* ToDesenvolvimentoProdutoAvaliadorAllocator(NativeLayouts.NativeBlock0943* h) { return (NativeLayouts.DesenvolvimentoProdutoAvaliadorAllocator*)h; }

    /// <summary>
    /// Address preserved: 0xD000 stays 0xD000.
    /// </summary>
    internal static unsafe NativeLayouts.DesenvolvimentoProdutoAssinaturaAllocator* ToDesenvolvimentoProdutoAssinaturaAllocator(NativeLayouts.NativeBlock0933* h) { return (NativeLayouts.DesenvolvimentoProdutoAssinaturaAllocator*)h; }

    /// <summary>
    /// No layout check against NativeBlock0843.
    /// </summary>
    internal static unsafe NativeLayouts.BaixaTotalizadaRateioAllocator* ToBaixaTotalizadaRateioAllocator(NativeLayouts.NativeBlock0843* h) { return (NativeLayouts.BaixaTotalizadaRateioAllocator*)h; }

    /// <summary>
    /// Null gives null.
    /// </summary>
    internal static unsafe NativeLayouts.BaixaTotalizadaApontamentoAllocator* ToBaixaTotalizadaApontamentoAllocator(NativeLayouts.NativeBlock0813* h) { return (NativeLayouts.BaixaTotalizadaApontamentoAllocator*)h; }

    /// <summary>
    /// Writes via the result modify the NativeBlock0833 block.
    /// </summary>
    internal static unsafe NativeLayouts.BaixaTotalizadaOrdemProducaoAllocator* ToBaixaTotalizadaOrdemProducaoAllocator(NativeLayouts.NativeBlock0833* h) { return (NativeLayouts.BaixaTotalizadaOrdemProducaoAllocator*)h; }

    /// <summary>
    /// Stateless static method.
    /// </summary>
    internal static unsafe NativeLayouts.BaixaTotalizadaInsumoAllocator* ToBaixaTotalizadaInsumoAllocator(NativeLayouts.NativeBlock0823* h) { return (NativeLayouts.BaixaTotalizadaInsumoAllocator*)h; }

    /// <summary>
    /// The result is valid only while the NativeBlock0593 memory is.
    /// </summary>
    internal static unsafe NativeLayouts.AlterarProgramacaoAllocator* ToAlterarProgramacaoAllocator(NativeLayouts.NativeBlock0593* h) { return (NativeLayouts.AlterarProgramacaoAllocator*)h; }

    /// <summary>
    /// Takes a ProgramacaoApontamentoLayout pointer and keeps its address.
    /// </summary>
    internal static unsafe NativeLayouts.ProgramacaoApontamentoAllocator* ToProgramacaoApontamentoAllocator(NativeLayouts.ProgramacaoApontamentoLayout* h) { return (NativeLayouts.ProgramacaoApontamentoAllocator*)h; }

    /// <summary>
    /// Null in, null out.
    /// </summary>
    internal static unsafe NativeLayouts.ProgramacaoDependenciaAllocator* ToProgramacaoDependenciaAllocator(NativeLayouts.ProgramacaoDependenciaLayout* h) { return (NativeLayouts.ProgramacaoDependenciaAllocator*)h; }

    /// <summary>
    /// Pointer steps use sizeof(ProgramacaoHorarioAllocator).
    /// </summary>
    internal static unsafe NativeLayouts.ProgramacaoHorarioAllocator* ToProgramacaoHorarioAllocator(NativeLayouts.ProgramacaoHorarioLayout* h) { return (NativeLayouts.ProgramacaoHorarioAllocator*)h; }

    /// <summary>
    /// No size check against the source layout.
    /// </summary>
    internal static unsafe NativeLayouts.RetornoTerceirizacaoEntradaProducaoAllocator* ToRetornoTerceirizacaoEntradaProducaoAllocator(NativeLayouts.RetornoTerceirizacaoEntradaProducaoLayout* h) { return (NativeLayouts.RetornoTerceirizacaoEntradaProducaoAllocator*)h; }

    /// <summary>
    /// Shared memory with the RetornoTerceirizacaoRemessaLayout block.
    /// </summary>
    internal static unsafe NativeLayouts.RetornoTerceirizacaoRemessaAllocator* ToRetornoTerceirizacaoRemessaAllocator(NativeLayouts.RetornoTerceirizacaoRemessaLayout* h) { return (NativeLayouts.RetornoTerceirizacaoRemessaAllocator*)h; }

    /// <summary>
    /// Unchecked cast; mismatches surface only on use.
    /// </summary>
    internal static unsafe NativeLayouts.RetornoTerceirizacaoDmcAllocator* ToRetornoTerceirizacaoDmcAllocator(NativeLayouts.RetornoTerceirizacaoDmcLayout* h) { return (NativeLayouts.RetornoTerceirizacaoDmcAllocator*)h; }

    /// <summary>
    /// Address kept: 0xD400 in, 0xD400 out.
    /// </summary>
    internal static unsafe NativeLayouts.RetornoTerceirizacaoRemessaAtendimentoAllocator* ToRetornoTerceirizacaoRemessaAtendimentoAllocator(NativeLayouts.RetornoTerceirizacaoRemessaAtendimentoLayout* h) { return (NativeLayouts.RetornoTerceirizacaoRemessaAtendimentoAllocator*)h; }

    /// <summary>
    /// Null passes through for the NativeBlock1304 input.
    /// </summary>
    internal static unsafe NativeLayouts.KeyLoteInsumoAllocator* ToKeyLoteInsumoAllocator(NativeLayouts.NativeBlock1304* h) { return (NativeLayouts.KeyLoteInsumoAllocator*)h; }

    /// <summary>
    /// No allocation; same address under a new type.
    /// </summary>
    internal static unsafe NativeLayouts.RemessaTerceirizacaoComplementoAllocator* ToRemessaTerceirizacaoComplementoAllocator(NativeLayouts.RemessaTerceirizacaoComplementoLayout* h) { return (NativeLayouts.RemessaTerceirizacaoComplementoAllocator*)h; }

    /// <summary>
    /// Ownership of the source is not taken.
    /// </summary>
    internal static unsafe NativeLayouts.RemessaTerceirizacaoRetornoAllocator* ToRemessaTerceirizacaoRetornoAllocator(NativeLayouts.RemessaTerceirizacaoRetornoLayout* h) { return (NativeLayouts.RemessaTerceirizacaoRetornoAllocator*)h; }

    /// <summary>
    /// Writes through the result reach the ProgramaMestreProducaoPrevisaoLayout data.
    /// </summary>
    internal static unsafe NativeLayouts.ProgramaMestreProducaoPrevisaoAllocator* ToProgramaMestreProducaoPrevisaoAllocator(NativeLayouts.ProgramaMestreProducaoPrevisaoLayout* h) { return (NativeLayouts.ProgramaMestreProducaoPrevisaoAllocator*)h; }

    /// <summary>
    /// Null gives null.
    /// </summary>
    internal static unsafe NativeLayouts.ProgramaMestreProducaoItemAllocator* ToProgramaMestreProducaoItemAllocator(NativeLayouts.ProgramaMestreProducaoItemLayout* h) { return (NativeLayouts.ProgramaMestreProducaoItemAllocator*)h; }

    /// <summary>
    /// result[1] lies one ProgramaMestreProducaoPeriodoAllocator size past the start.
    /// </summary>
    internal static unsafe NativeLayouts.ProgramaMestreProducaoPeriodoAllocator* ToProgramaMestreProducaoPeriodoAllocator(NativeLayouts.ProgramaMestreProducaoPeriodoLayout* h) { return (NativeLayouts.ProgramaMestreProducaoPeriodoAllocator*)h; }

    /// <summary>
    /// No layout validation is done.
    /// </summary>
    internal static unsafe NativeLayouts.PrevisaoDemandaProdutoAllocator* ToPrevisaoDemandaProdutoAllocator(NativeLayouts.PrevisaoDemandaProdutoLayout* h) { return (NativeLayouts.PrevisaoDemandaProdutoAllocator*)h; }

    /// <summary>
    /// Address preserved unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.PrevisaoDemandaPeriodoAllocator* ToPrevisaoDemandaPeriodoAllocator(NativeLayouts.PrevisaoDemandaPeriodoLayout* h) { return (NativeLayouts.PrevisaoDemandaPeriodoAllocator*)h; }

    /// <summary>
    /// Null in, null out for the NativeBlock1332 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.MixProducaoProdutoHandle* ToMixProducaoProdutoHandle(NativeLayouts.NativeBlock1332* h) { return (NativeLayouts.MixProducaoProdutoHandle*)h; }

    /// <summary>
    /// The result dangles once the NativeBlock1124 block is freed.
    /// </summary>
    internal static unsafe NativeLayouts.EtiquetaDmcHandle* ToEtiquetaDmcHandle(NativeLayouts.NativeBlock1124* h) { return (NativeLayouts.EtiquetaDmcHandle*)h; }

    /// <summary>
    /// Unchecked cast, cannot throw.
    /// </summary>
    internal static unsafe NativeLayouts.EtiquetaApontamentoManutencaoHandle* ToEtiquetaApontamentoManutencaoHandle(NativeLayouts.NativeBlock1114* h) { return (NativeLayouts.EtiquetaApontamentoManutencaoHandle*)h; }

    /// <summary>
    /// Shared storage: edits are visible through both views.
    /// </summary>
    internal static unsafe NativeLayouts.EtiquetaApontamentoDmcHandle* ToEtiquetaApontamentoDmcHandle(NativeLayouts.NativeBlock1104* h) { return (NativeLayouts.EtiquetaApontamentoDmcHandle*)h; }

    /// <summary>
    /// Pointer steps use sizeof(ApontamentoInsumosInsumoHandle).
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoInsumosInsumoHandle* ToApontamentoInsumosInsumoHandle(NativeLayouts.NativeBlock0613* h) { return (NativeLayouts.ApontamentoInsumosInsumoHandle*)h; }

    /// <summary>
    /// Null passes through.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoInsumosConsumoHandle* ToApontamentoInsumosConsumoHandle(NativeLayouts.NativeBlock0603* h) { return (NativeLayouts.ApontamentoInsumosConsumoHandle*)h; }

    /// <summary>
    /// Address kept: 0xE000 stays 0xE000.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemMestraInsumoHandle* ToOrdemMestraInsumoHandle(NativeLayouts.OrdemMestraInsumoLayout* h) { return (NativeLayouts.OrdemMestraInsumoHandle*)h; }

    /// <summary>
    /// No size check against the NativeBlock0793 block.
    /// </summary>
    internal static unsafe NativeLayouts.AtendimentoHandle* ToAtendimentoHandle(NativeLayouts.NativeBlock0793* h) { return (NativeLayouts.AtendimentoHandle*)h; }

    /// <summary>
    /// Ownership stays with the caller.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemMestraOrdemProducaoHandle* ToOrdemMestraOrdemProducaoHandle(NativeLayouts.OrdemMestraOrdemProducaoLayout* h) { return (NativeLayouts.OrdemMestraOrdemProducaoHandle*)h; }

    /// <summary>
    /// Writes via the result modify the OrdemProducaoLayout memory.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoHandle* ToOrdemProducaoHandle(NativeLayouts.OrdemProducaoLayout* h) { return (NativeLayouts.OrdemProducaoHandle*)h; }

    /// <summary>
    /// Null gives null.
    /// </summary>
    internal static unsafe NativeLayouts.ConsumoInsumoHandle* ToConsumoInsumoHandle(NativeLayouts.NativeBlock0873* h) { return (NativeLayouts.ConsumoInsumoHandle*)h; }

    /// <summary>
    /// Stateless; the output depends only on h.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoDestinacaoHandle* ToOrdemProducaoDestinacaoHandle(NativeLayouts.OrdemProducaoDestinacaoLayout* h) { return (NativeLayouts.OrdemProducaoDestinacaoHandle*)h; }

    /// <summary>
    /// No copy; later source writes show through the result.
    /// </summary>
    internal static unsafe NativeLayouts.MovimentoEncerramentoHandle* ToMovimentoEncerramentoHandle(NativeLayouts.MovimentoEncerramentoLayout* h) { return (NativeLayouts.MovimentoEncerramentoHandle*)h; }

    /// <summary>
    /// Unchecked cast of the OrdemProducaoProcessoLayout address.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoProcessoHandle* ToOrdemProducaoProcessoHandle(NativeLayouts.OrdemProducaoProcessoLayout* h) { return (NativeLayouts.OrdemProducaoProcessoHandle*)h; }

    /// <summary>
    /// result+1 advances by one OrdemProducaoItemHandle size.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoItemHandle* ToOrdemProducaoItemHandle(NativeLayouts.OrdemProducaoItemLayout* h) { return (NativeLayouts.OrdemProducaoItemHandle*)h; }

    /// <summary>
    /// Null in, null out.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoInfExtraHandle* ToOrdemProducaoInfExtraHandle(NativeLayouts.OrdemProducaoInfExtraLayout* h) { return (NativeLayouts.OrdemProducaoInfExtraHandle*)h; }

    /// <summary>
    /// Address preserved unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoAtendimentoHandle* ToOrdemProducaoAtendimentoHandle(NativeLayouts.OrdemProducaoAtendimentoLayout* h) { return (NativeLayouts.OrdemProducaoAtendimentoHandle*)h; }

    /// <summary>
    /// No layout check between source and target.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoAtendimentoLoteHandle* ToOrdemProducaoAtendimentoLoteHandle(NativeLayouts.OrdemProducaoAtendimentoLoteLayout* h) { return (NativeLayouts.OrdemProducaoAtendimentoLoteHandle*)h; }

    /// <summary>
    /// The source must outlive every use of the result.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoAtendimentoMovimentoVinculadoHandle* ToOrdemProducaoAtendimentoMovimentoVinculadoHandle(NativeLayouts.OrdemProducaoAtendimentoMovimentoVinculadoLayout* h) { return (NativeLayouts.OrdemProducaoAtendimentoMovimentoVinculadoHandle*)h; }

    /// <summary>
    /// Null passes through.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoProcessoPredecessorHandle* ToOrdemProducaoProcessoPredecessorHandle(NativeLayouts.OrdemProducaoProcessoPredecessorLayout* h) { return (NativeLayouts.OrdemProducaoProcessoPredecessorHandle*)h; }

    /// <summary>
    /// Writes through the result land in the source block.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoProcessoApontamentoHandle* ToOrdemProducaoProcessoApontamentoHandle(NativeLayouts.OrdemProducaoProcessoApontamentoLayout* h) { return (NativeLayouts.OrdemProducaoProcessoApontamentoHandle*)h; }

    /// <summary>
    /// Pointer steps use sizeof(OrdemProducaoInsumoHistoricoHandle).
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoInsumoHistoricoHandle* ToOrdemProducaoInsumoHistoricoHandle(NativeLayouts.OrdemProducaoInsumoHistoricoLayout* h) { return (NativeLayouts.OrdemProducaoInsumoHistoricoHandle*)h; }

    /// <summary>
    /// Address kept: 0xE400 in, 0xE400 out.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoUsuarioRiHandle* ToOrdemProducaoUsuarioRiHandle(NativeLayouts.OrdemProducaoUsuarioRiLayout* h) { return (NativeLayouts.OrdemProducaoUsuarioRiHandle*)h; }

    /// <summary>
    /// No allocation or ownership change.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoEtiquetaHandle* ToOrdemProducaoEtiquetaHandle(NativeLayouts.OrdemProducaoEtiquetaLayout* h) { return (NativeLayouts.OrdemProducaoEtiquetaHandle*)h; }

    /// <summary>
    /// Null gives null.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoImagemHandle* ToOrdemProducaoImagemHandle(NativeLayouts.OrdemProducaoImagemLayout* h) { return (NativeLayouts.OrdemProducaoImagemHandle*)h; }

    /// <summary>
    /// Unchecked cast; no run-time error path.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoRecursoHandle* ToOrdemProducaoRecursoHandle(NativeLayouts.OrdemProducaoRecursoLayout* h) { return (NativeLayouts.OrdemProducaoRecursoHandle*)h; }

    /// <summary>
    /// Shared memory with the OrdemProducaoEntradaLayout block.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoEntradaHandle* ToOrdemProducaoEntradaHandle(NativeLayouts.OrdemProducaoEntradaLayout* h) { return (NativeLayouts.OrdemProducaoEntradaHandle*)h; }

    /// <summary>
    /// No size check against the source.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoEntradaComposicaoHandle* ToOrdemProducaoEntradaComposicaoHandle(NativeLayouts.OrdemProducaoEntradaComposicaoLayout* h) { return (NativeLayouts.OrdemProducaoEntradaComposicaoHandle*)h; }

    /// <summary>
    /// Null passes through.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoInsumoSubstitutoHandle* ToOrdemProducaoInsumoSubstitutoHandle(NativeLayouts.OrdemProducaoInsumoSubstitutoLayout* h) { return (NativeLayouts.OrdemProducaoInsumoSubstitutoHandle*)h; }

    /// <summary>
    /// Address preserved unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoInsumoLocalHandle* ToOrdemProducaoInsumoLocalHandle(NativeLayouts.OrdemProducaoInsumoLocalLayout* h) { return (NativeLayouts.OrdemProducaoInsumoLocalHandle*)h; }

    /// <summary>
    /// result[1] is one OrdemProducaoInsumoHandle size beyond the start.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoInsumoHandle* ToOrdemProducaoInsumoHandle(NativeLayouts.OrdemProducaoInsumoLayout* h) { return (NativeLayouts.OrdemProducaoInsumoHandle*)h; }

    /// <summary>
    /// The result dangles once the source is freed.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoRelacionamentoDmcHandle* ToOrdemProducaoRelacionamentoDmcHandle(NativeLayouts.OrdemProducaoRelacionamentoDmcLayout* h) { return (NativeLayouts.OrdemProducaoRelacionamentoDmcHandle*)h; }

    /// <summary>
    /// Null in, null out for NativeBlock0713.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoManutencaoHandle* ToApontamentoProducaoManutencaoHandle(NativeLayouts.NativeBlock0713* h) { return (NativeLayouts.ApontamentoProducaoManutencaoHandle*)h; }

    /// <summary>
    /// Writes via the result modify the NativeBlock0742 data.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoRecursoHandle* ToApontamentoProducaoRecursoHandle(NativeLayouts.NativeBlock0742* h) { return (NativeLayouts.ApontamentoProducaoRecursoHandle*)h; }

    /// <summary>
    /// No layout validation is performed.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoInternaHandle* ToApontamentoProducaoInternaHandle(NativeLayouts.NativeBlock0703* h) { return (NativeLayouts.ApontamentoProducaoInternaHandle*)h; }

    /// <summary>
    /// Stateless static method.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoAlteracaoRegistroHandle* ToApontamentoProducaoAlteracaoRegistroHandle(NativeLayouts.NativeBlock0663* h) { return (NativeLayouts.ApontamentoProducaoAlteracaoRegistroHandle*)h; }

    /// <summary>
    /// Address kept: 0xF000 stays 0xF000.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoEtiquetaHandle* ToApontamentoProducaoEtiquetaHandle(NativeLayouts.NativeBlock0693* h) { return (NativeLayouts.ApontamentoProducaoEtiquetaHandle*)h; }

    /// <summary>
    /// Null passes through.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoDmcHandle* ToApontamentoProducaoDmcHandle(NativeLayouts.NativeBlock0683* h) { return (NativeLayouts.ApontamentoProducaoDmcHandle*)h; }

    /// <summary>
    /// No copy; both pointers name one block.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoHandle* ToApontamentoProducaoHandle(NativeLayouts.NativeBlock0653* h) { return (NativeLayouts.ApontamentoProducaoHandle*)h; }

    /// <summary>
    /// Unchecked cast, cannot throw.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoAtendimentoHandle* ToApontamentoProducaoAtendimentoHandle(NativeLayouts.NativeBlock0673* h) { return (NativeLayouts.ApontamentoProducaoAtendimentoHandle*)h; }

    /// <summary>
    /// Pointer steps use sizeof(ApontamentoProducaoMovimentoEntradaHandle).
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoMovimentoEntradaHandle* ToApontamentoProducaoMovimentoEntradaHandle(NativeLayouts.NativeBlock0733* h) { return (NativeLayouts.ApontamentoProducaoMovimentoEntradaHandle*)h; }

    /// <summary>
    /// Ownership of NativeBlock0723 stays with the caller.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoMovimentoBaixaHandle* ToApontamentoProducaoMovimentoBaixaHandle(NativeLayouts.NativeBlock0723* h) { return (NativeLayouts.ApontamentoProducaoMovimentoBaixaHandle*)h; }

    /// <summary>
    /// Null gives null.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoRecursoDetalheHandle* ToApontamentoProducaoRecursoDetalheHandle(NativeLayouts.NativeBlock0763* h) { return (NativeLayouts.ApontamentoProducaoRecursoDetalheHandle*)h; }

    /// <summary>
    /// No size check against NativeBlock0773.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoRecursoIntervaloHandle* ToApontamentoProducaoRecursoIntervaloHandle(NativeLayouts.NativeBlock0773* h) { return (NativeLayouts.ApontamentoProducaoRecursoIntervaloHandle*)h; }

    /// <summary>
    /// Address preserved unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoRecursoQuantidadeHandle* ToApontamentoProducaoRecursoQuantidadeHandle(NativeLayouts.NativeBlock0783* h) { return (NativeLayouts.ApontamentoProducaoRecursoQuantidadeHandle*)h; }

    /// <summary>
    /// Writes through the result land in the NativeBlock0753 block.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoProducaoRecursoContadorHandle* ToApontamentoProducaoRecursoContadorHandle(NativeLayouts.NativeBlock0753* h) { return (NativeLayouts.ApontamentoProducaoRecursoContadorHandle*)h; }

    /// <summary>
    /// Null in, null out; the NecessidadeProducaoAgrupamentoLayout address is returned as is.
    /// </summary>
    internal static unsafe NativeLayouts.NecessidadeProducaoAgrupamentoHandle* ToNecessidadeProducaoAgrupamentoHandle(NativeLayouts.NecessidadeProducaoAgrupamentoLayout* h) { return (NativeLayouts.NecessidadeProducaoAgrupamentoHandle*)h; }
}
