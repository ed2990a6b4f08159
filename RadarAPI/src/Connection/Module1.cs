/*
 * Reinterprets pointers for the rest of Module1. Each method takes a pointer h to one unmanaged
 * type and returns the same address typed as another, with no copy, allocation, check or side
 * effect, so the input and output alias one block of memory. No method reads or writes shared
 * state or calls another, so they can be called in any order. Everything rests on the caller: the
 * address must be live and hold data laid out as the target type. The using directive lets the
 * signatures name NativeLayouts types unqualified.
 */
using NativeLayouts;

partial class Module1
{
    //функции перекодировки указателей
    internal unsafe static ObjetoAllocator * CastToHpp(NativeLayout131* h) => (ObjetoAllocator *)h;
    /// <summary>
    /// A C# pointer cast keeps the address bits unchanged and has no runtime check, so no exception
    /// is thrown here. If h is 0x1000, the result is 0x1000 typed as FichasBlocoAllocator*, and a
    /// field at offset 8 reads address 0x1008.
    /// </summary>
    internal unsafe static FichasBlocoAllocator * CastToHpq(NativeLayout119* h) => (FichasBlocoAllocator *)h;
    /// <summary>
    /// Writes through the returned FichasLinhaAllocator* land in the same bytes the
    /// NativeLayout120* points at. Any copy of the source struct the caller made earlier will not
    /// see those writes.
    /// </summary>
    internal unsafe static FichasLinhaAllocator * CastToHpr(NativeLayout120* h) => (FichasLinhaAllocator *)h;
    /// <summary>
    /// A null h gives a null result, because a pointer cast keeps the null value. Callers that
    /// accept a missing FormaApuracaoLayout should test the returned pointer against null before
    /// they dereference it.
    /// </summary>
    internal unsafe static FormaApuracaoAllocator * CastToHps(FormaApuracaoLayout* h) => (FormaApuracaoAllocator *)h;
    /// <summary>
    /// The result reads OpaqueHandle268 fields out of whatever NativeBlock24_114 memory h covers.
    /// If sizeof(OpaqueHandle268) is larger than that block, field reads near the end run past it,
    /// so the target must fit inside the source.
    /// </summary>
    internal unsafe static OpaqueHandle268 * CastToHpt(NativeBlock24_114* h) => (OpaqueHandle268 *)h;
    /// <summary>
    /// The parameter type is exact. Among pointer types C# has implicit conversion only to void*,
    /// so a caller holding any pointer other than LayoutRecord33* needs its own explicit cast
    /// before calling.
    /// </summary>
    internal unsafe static DeclaracaoImportacaoXmldiAllocator * CastToHpu(LayoutRecord33* h) => (DeclaracaoImportacaoXmldiAllocator *)h;
    internal unsafe static FiltroImportacaoXmldiItemAllocator * CastToHpv(LayoutRecord15* h) => (FiltroImportacaoXmldiItemAllocator *)h;
    /// <summary>
    /// Calling this or any neighbour needs an unsafe context at the call site, because the
    /// signature contains pointer types. Code outside an unsafe block or member will not compile
    /// against it.
    /// </summary>
    internal unsafe static OpaqueHandle274 * CastToHpw(LayoutRecord37* h) => (OpaqueHandle274 *)h;
    internal unsafe static IcmsXmldiAllocator * CastToHpx(LayoutRecord35* h) => (IcmsXmldiAllocator *)h;
    internal unsafe static EmbalagemXmldiAllocator * CastToHpy(LayoutRecord34* h) => (EmbalagemXmldiAllocator *)h;
    /// <summary>
    /// Pointer arithmetic on the result is scaled by the new type. Suppose LayoutRecord32 were 40
    /// bytes and AdicaoXmldiAllocator 16. Then h + 1 moves 40 bytes, but the returned pointer + 1
    /// moves only 16, so indexing across an array of records goes wrong after the cast.
    /// </summary>
    internal unsafe static AdicaoXmldiAllocator * CastToHpz(LayoutRecord32* h) => (AdicaoXmldiAllocator *)h;
    internal unsafe static MercadoriaXmldiAllocator * CastToHqa(LayoutRecord36* h) => (MercadoriaXmldiAllocator *)h;
    internal unsafe static AcrescimoXmldiAllocator * CastToHqb(LayoutRecord31* h) => (AcrescimoXmldiAllocator *)h;
    internal unsafe static ConhecimentoTransporteFiltroNFDocAllocator * CastToHqc(LayoutRecord13* h) => (ConhecimentoTransporteFiltroNFDocAllocator *)h;
    /// <summary>
    /// The returned pointer lives only as long as the NativeBlock24_110 storage it was cast from.
    /// If that storage came from a fixed statement or stackalloc, the KeyProdutoServicoAllocator*
    /// must not be used after that scope ends.
    /// </summary>
    internal unsafe static KeyProdutoServicoAllocator * CastToHqd(NativeBlock24_110* h) => (KeyProdutoServicoAllocator *)h;
    internal unsafe static OpaqueHandle290 * CastToHqe(LayoutRecord24* h) => (OpaqueHandle290 *)h;
    internal unsafe static ItemMapaComparativoAllocator * CastToHqf(LayoutRecord20* h) => (ItemMapaComparativoAllocator *)h;
    internal unsafe static FornecedorMapaComparativoAllocator * CastToHqg(LayoutRecord17* h) => (FornecedorMapaComparativoAllocator *)h;
    /// <summary>
    /// Casting the result back to LayoutRecord12* gives the original address, since neither
    /// direction changes the value. Both pointers therefore compare equal once they are converted
    /// to void*.
    /// </summary>
    internal unsafe static ClassificacaoItemMapaComparativoAllocator * CastToHqh(LayoutRecord12* h) => (ClassificacaoItemMapaComparativoAllocator *)h;
    internal unsafe static OpaqueHandle298 * CastToHqi(LayoutRecord28* h) => (OpaqueHandle298 *)h;
    internal unsafe static OpaqueHandle300 * CastToHqj(LayoutRecord29* h) => (OpaqueHandle300 *)h;
    /// <summary>
    /// If h was taken from a managed object, that object must stay pinned while the
    /// OpaqueHandle302* is in use. The garbage collector may move unpinned objects, and the cast
    /// does not pin anything.
    /// </summary>
    internal unsafe static OpaqueHandle302 * CastToHqk(LayoutRecord26* h) => (OpaqueHandle302 *)h;
    internal unsafe static GerencialItemMapaComparativoAllocator * CastToHql(LayoutRecord18* h) => (GerencialItemMapaComparativoAllocator *)h;
    internal unsafe static FiltroSaldoCotacaoItemAllocator * CastToHqm(LayoutRecord16* h) => (FiltroSaldoCotacaoItemAllocator *)h;
    /// <summary>
    /// Ownership does not change. The caller that allocated the LayoutRecord21 memory must still
    /// free it exactly once, through whichever pointer it likes. Freeing it and then using the
    /// MineradorOrdemCompraAllocator* reads released memory.
    /// </summary>
    internal unsafe static MineradorOrdemCompraAllocator * CastToHqn(LayoutRecord21* h) => (MineradorOrdemCompraAllocator *)h;
    internal unsafe static MineradorOrdemCompraParcelaAllocator * CastToHqo(LayoutRecord23* h) => (MineradorOrdemCompraParcelaAllocator *)h;
    internal unsafe static MineradorOrdemCompraItemAllocator * CastToHqp(LayoutRecord22* h) => (MineradorOrdemCompraItemAllocator *)h;
    internal unsafe static OpaqueHandle03 * CastToHqq(LayoutRecord27* h) => (OpaqueHandle03 *)h;
    /// <summary>
    /// When OpaqueHandle04 needs stricter alignment than LayoutRecord30, the address in h must
    /// already meet the stricter rule. A pointer cast does not realign, and dereferencing a
    /// misaligned typed pointer has undefined behaviour in C#.
    /// </summary>
    internal unsafe static OpaqueHandle04 * CastToHqr(LayoutRecord30* h) => (OpaqueHandle04 *)h;
    internal unsafe static OpaqueHandle05 * CastToHqs(LayoutRecord25* h) => (OpaqueHandle05 *)h;
    internal unsafe static ContaContabilGerencialAllocator * CastToHqt(LayoutRecord14* h) => (ContaContabilGerencialAllocator *)h;
    internal unsafe static ItemLightOcAllocator * CastToHqu(LayoutRecord19* h) => (ItemLightOcAllocator *)h;
    /// <summary>
    /// The static, expression-bodied form means the method holds no instance state and returns
    /// exactly the cast expression. Two threads may call it at once. Any race is only over the
    /// ManutencaoApontamentoAllocator memory they then share.
    /// </summary>
    internal unsafe static ManutencaoApontamentoAllocator * CastToHqv(NativeBlock0183* h) => (ManutencaoApontamentoAllocator *)h;
    internal unsafe static ManutencaoComponenteAllocator * CastToHqw(NativeBlock0193* h) => (ManutencaoComponenteAllocator *)h;
    internal unsafe static ManutencaoTarefaAllocator * CastToHqx(NativeBlock0203* h) => (ManutencaoTarefaAllocator *)h;
    internal unsafe static LancamentoGastosItemAllocator * CastToHqy(NativeBlock0173* h) => (LancamentoGastosItemAllocator *)h;
    /// <summary>
    /// Changing the return type silently changes the meaning of every field access callers make
    /// through the result. The compiler does not compare the two layouts, so an edit to one
    /// signature must match a real layout change.
    /// </summary>
    internal unsafe static OpaqueHandle12 * CastToHqz(NativeBlock0213* h) => (OpaqueHandle12 *)h;
    internal unsafe static OpaqueHandle13 * CastToHra(NativeBlock0233* h) => (OpaqueHandle13 *)h;
    internal unsafe static OpaqueHandle14 * CastToHrb(NativeBlock0243* h) => (OpaqueHandle14 *)h;
    internal unsafe static OpaqueHandle15 * CastToHrc(NativeBlock0223* h) => (OpaqueHandle15 *)h;
    /// <summary>
    /// Every method name is distinct, so no overload resolution happens. Each caller is bound to
    /// one source and one target type by name alone. Passing NativeBlock0253* here instead of
    /// NativeBlock0263* is rejected at compile time, not at run time.
    /// </summary>
    internal unsafe static OpaqueHandle16 * CastToHrd(NativeBlock0263* h) => (OpaqueHandle16 *)h;
    internal unsafe static OpaqueHandle17 * CastToHre(NativeBlock0253* h) => (OpaqueHandle17 *)h;
    internal unsafe static HrfHandle * CastToHrf(NativeBlock0273* h) => (HrfHandle *)h;
    /// <summary>
    /// HrgHandle is read from the start of the NativeLayout075 block, offset zero. Reading a field
    /// at offset 12 of the result reads byte h + 12, whichever NativeLayout075 field happens to sit
    /// there.
    /// </summary>
    internal unsafe static HrgHandle * CastToHrg(NativeLayout075* h) => (HrgHandle *)h;
    internal unsafe static HrhHandle * CastToHrh(NativeLayout072* h) => (HrhHandle *)h;
    internal unsafe static OpaqueHandle21 * CastToHri(NativeLayout089* h) => (OpaqueHandle21 *)h;
    internal unsafe static OpaqueHandle22 * CastToHrj(NativeLayout098* h) => (OpaqueHandle22 *)h;
    /// <summary>
    /// The `internal` modifier keeps this cast, like the rest, visible only inside the assembly.
    /// Code outside the assembly cannot reinterpret NativeLayout061 memory through it.
    /// </summary>
    internal unsafe static HorarioEscalaAllocator * CastToHrk(NativeLayout061* h) => (HorarioEscalaAllocator *)h;
    internal unsafe static ItemPrevisaoAllocator * CastToHrl(NativeLayout073* h) => (ItemPrevisaoAllocator *)h;
    internal unsafe static OpaqueHandle25 * CastToHrm(NativeLayout094* h) => (OpaqueHandle25 *)h;
    internal unsafe static MovimentacaoManutencaoPreventivaAllocator * CastToHrn(NativeLayout086* h) => (MovimentacaoManutencaoPreventivaAllocator *)h;
    internal unsafe static MovimentacaoLocalEstoqueAllocator * CastToHro(NativeLayout085* h) => (MovimentacaoLocalEstoqueAllocator *)h;
    /// <summary>
    /// When the caller has only a void* or IntPtr, it must first cast that to NativeLayout077*
    /// explicitly. This method then adds the second reinterpretation and still checks nothing.
    /// </summary>
    internal unsafe static ManutencaoMedicaoAtualAllocator * CastToHrp(NativeLayout077* h) => (ManutencaoMedicaoAtualAllocator *)h;
    internal unsafe static ManutencaoPreventivaItemTreeAllocator * CastToHrq(NativeLayout078* h) => (ManutencaoPreventivaItemTreeAllocator *)h;
    internal unsafe static ArmazenagemPropriedadesAssistecAllocator * CastToHrr(NativeLayout031* h) => (ArmazenagemPropriedadesAssistecAllocator *)h;
    internal unsafe static NaturezasPropriedadesAssistecAllocator * CastToHrs(NativeLayout087* h) => (NaturezasPropriedadesAssistecAllocator *)h;
    internal unsafe static OpaqueHandle32 * CastToHrt(NativeLayout092* h) => (OpaqueHandle32 *)h;
    /// <summary>
    /// Indexing the returned AssistecAllocator* as an array, result[i], reads element i at i *
    /// sizeof(AssistecAllocator) bytes. That matches the data only if the memory really is a packed
    /// run of AssistecAllocator values.
    /// </summary>
    internal unsafe static AssistecAllocator * CastToHru(NativeLayout032* h) => (AssistecAllocator *)h;
    internal unsafe static OpaqueHandle34 * CastToHrv(NativeLayout097* h) => (OpaqueHandle34 *)h;
    internal unsafe static AtendimentoAstAllocator * CastToHrw(NativeLayout034* h) => (AtendimentoAstAllocator *)h;
    internal unsafe static OpaqueHandle36 * CastToHrx(NativeLayout090* h) => (OpaqueHandle36 *)h;
    internal unsafe static HistoricoSituacaoAstAllocator * CastToHry(NativeLayout058* h) => (HistoricoSituacaoAstAllocator *)h;
    internal unsafe static EquipamentoMovimentacaoAstAllocator * CastToHrz(NativeLayout048* h) => (EquipamentoMovimentacaoAstAllocator *)h;
    /// <summary>
    /// Because the cast copies nothing, a caller that needs a stable snapshot of
    /// DadosIntegracaoRiOsAstAllocator must dereference the result into a local value. The pointer
    /// alone always shows the current bytes of the NativeLayout040 block.
    /// </summary>
    internal unsafe static DadosIntegracaoRiOsAstAllocator * CastToHsa(NativeLayout040* h) => (DadosIntegracaoRiOsAstAllocator *)h;
    internal unsafe static DefeitoAtendimentoAstAllocator * CastToHsb(NativeLayout042* h) => (DefeitoAtendimentoAstAllocator *)h;
    internal unsafe static OpaqueHandle390 * CastToHsc(NativeLayout104* h) => (OpaqueHandle390 *)h;
    internal unsafe static ItemServProdAstAllocator * CastToHsd(NativeLayout074* h) => (ItemServProdAstAllocator *)h;
    internal unsafe static OpaqueHandle394 * CastToHse(NativeLayout102* h) => (OpaqueHandle394 *)h;
    internal unsafe static HistoricoFaturamentoAstAllocator * CastToHsf(NativeLayout055* h) => (HistoricoFaturamentoAstAllocator *)h;
    /// <summary>
    /// Dereferencing fails if h was null or dangling. This method cannot notice either case, so the
    /// check belongs to the code that produced the NativeLayout076 pointer or the code that uses
    /// the result.
    /// </summary>
    internal unsafe static LocalEstoqueAstAllocator * CastToHsg(NativeLayout076* h) => (LocalEstoqueAstAllocator *)h;
    internal unsafe static ItemConjuntoAstAllocator * CastToHsh(NativeLayout070* h) => (ItemConjuntoAstAllocator *)h;
    internal unsafe static FotosEquipamentoAstAllocator * CastToHsi(NativeLayout052* h) => (FotosEquipamentoAstAllocator *)h;
    internal unsafe static ContratoValorFaturadoAllocator * CastToHsj(NativeLayout038* h) => (ContratoValorFaturadoAllocator *)h;
    internal unsafe static OpaqueHandle406 * CastToHsk(NativeLayout105* h) => (OpaqueHandle406 *)h;
    internal unsafe static IntegracaoItemFaturamentoAllocator * CastToHsl(NativeLayout068* h) => (IntegracaoItemFaturamentoAllocator *)h;
    /// <summary>
    /// As with the others, the source and target may differ in size. EfetivarAllocator fields that
    /// fall inside the NativeLayout045 block alias its fields byte for byte, and any beyond it
    /// belong to other memory.
    /// </summary>
    internal unsafe static EfetivarAllocator * CastToHsm(NativeLayout045* h) => (EfetivarAllocator *)h;
    internal unsafe static GeradoAllocator * CastToHsn(NativeLayout053* h) => (GeradoAllocator *)h;
    internal unsafe static ErroItemFaturamentoAutomaticoAllocator * CastToHso(NativeLayout049* h) => (ErroItemFaturamentoAutomaticoAllocator *)h;
    internal unsafe static IntegracaoAcompATTECServicosAllocator * CastToHsp(NativeLayout067* h) => (IntegracaoAcompATTECServicosAllocator *)h;
    internal unsafe static AcompanhamentoServicoAllocator * CastToHsq(NativeLayout029* h) => (AcompanhamentoServicoAllocator *)h;
    internal unsafe static OpaqueHandle420 * CastToHsr(NativeLayout100* h) => (OpaqueHandle420 *)h;
    /// <summary>
    /// OpaqueHandle422 and OpaqueHandle420 on the line above come from different source types,
    /// NativeLayout099 and NativeLayout100. The ordering here follows the method names, not the
    /// numbering of the source types.
    /// </summary>
    internal unsafe static OpaqueHandle422 * CastToHss(NativeLayout099* h) => (OpaqueHandle422 *)h;
    internal unsafe static DadosIntegracaoAcompanhamentoServicoAllocator * CastToHst(NativeLayout039* h) => (DadosIntegracaoAcompanhamentoServicoAllocator *)h;
    internal unsafe static DependenciaGeradaAcompanhamentoServicoAllocator * CastToHsu(NativeLayout043* h) => (DependenciaGeradaAcompanhamentoServicoAllocator *)h;
    internal unsafe static OpaqueHandle428 * CastToHsv(NativeLayout103* h) => (OpaqueHandle428 *)h;
    internal unsafe static OpaqueHandle430 * CastToHsw(NativeLayout101* h) => (OpaqueHandle430 *)h;
    /// <summary>
    /// Reading a MineradorContratoAllocator field has no effect on the NativeLayout080 view. A
    /// write changes what both views see at once, because there is only one copy of the data.
    /// </summary>
    internal unsafe static MineradorContratoAllocator * CastToHsx(NativeLayout080* h) => (MineradorContratoAllocator *)h;
    internal unsafe static MineradorContratoValoresFaturadosAllocator * CastToHsy(NativeLayout084* h) => (MineradorContratoValoresFaturadosAllocator *)h;
    internal unsafe static MineradorContratoAdiantamentoAllocator * CastToHsz(NativeLayout081* h) => (MineradorContratoAdiantamentoAllocator *)h;
    internal unsafe static MineradorContratoParcelaAllocator * CastToHta(NativeLayout082* h) => (MineradorContratoParcelaAllocator *)h;
    internal unsafe static MineradorContratoServicoAllocator * CastToHtb(NativeLayout083* h) => (MineradorContratoServicoAllocator *)h;
    internal unsafe static HistoricoSituacaoAllocator * CastToHtc(NativeLayout057* h) => (HistoricoSituacaoAllocator *)h;
    internal unsafe static HistoricoNegociacaoAllocator * CastToHtd(NativeLayout056* h) => (HistoricoNegociacaoAllocator *)h;
    /// <summary>
    /// The returned NativeHandle3* may be converted to void* and back to NativeLayout088* with no
    /// loss. A cast to any pointer type and back keeps the same address.
    /// </summary>
    internal unsafe static NativeHandle3 * CastToHte(NativeLayout088* h) => (NativeHandle3 *)h;
    internal unsafe static EquipamentoContratoAllocator * CastToHtf(NativeLayout047* h) => (EquipamentoContratoAllocator *)h;
    internal unsafe static NativeHandle5 * CastToHtg(NativeLayout095* h) => (NativeHandle5 *)h;
    internal unsafe static NativeHandle6 * CastToHth(NativeLayout091* h) => (NativeHandle6 *)h;
    internal unsafe static AdiamentoContratoAllocator * CastToHti(NativeLayout030* h) => (AdiamentoContratoAllocator *)h;
    internal unsafe static FaixaContratoAllocator * CastToHtj(NativeLayout051* h) => (FaixaContratoAllocator *)h;
    /// <summary>
    /// A write through the ItemAdicionalContratoAllocator* that spans bytes the NativeLayout069
    /// view treats as several fields changes all of those fields together. Keep both layouts in
    /// step when either one changes.
    /// </summary>
    internal unsafe static ItemAdicionalContratoAllocator * CastToHtk(NativeLayout069* h) => (ItemAdicionalContratoAllocator *)h;
    internal unsafe static ItemContratoAllocator * CastToHtl(NativeLayout071* h) => (ItemContratoAllocator *)h;
    internal unsafe static InfoPlusItemContratoApiAllocator * CastToHtm(NativeLayout066* h) => (InfoPlusItemContratoApiAllocator *)h;
    internal unsafe static HistoricoSuspensaoContratoAllocator * CastToHtn(NativeLayout060* h) => (HistoricoSuspensaoContratoAllocator *)h;
    internal unsafe static DescontoProgramadoAllocator * CastToHto(NativeLayout044* h) => (DescontoProgramadoAllocator *)h;
    internal unsafe static HistoricoSituacaoServicoContratoAllocator * CastToHtp(NativeLayout059* h) => (HistoricoSituacaoServicoContratoAllocator *)h;
    internal unsafe static ComissaoContratoAllocator * CastToHtq(NativeLayout037* h) => (ComissaoContratoAllocator *)h;
    /// <summary>
    /// Passing default(NativeLayout096*) is the same as passing null and returns a null
    /// NativeHandle16*. No exception is raised until something dereferences it.
    /// </summary>
    internal unsafe static NativeHandle16 * CastToHtr(NativeLayout096* h) => (NativeHandle16 *)h;
    internal unsafe static AtendimentoAllocator * CastToHts(NativeLayout033* h) => (AtendimentoAllocator *)h;
    internal unsafe static CieVinculoAllocator * CastToHtt(LayoutRecord03* h) => (CieVinculoAllocator *)h;
    internal unsafe static NativeHandle19 * CastToHtu(NativeLayout093* h) => (NativeHandle19 *)h;
    internal unsafe static ClassificacaoAllocator * CastToHtv(NativeLayout036* h) => (ClassificacaoAllocator *)h;
    /// <summary>
    /// Pointer comparisons on the result compare addresses only. Two EventoGoogleAllocator* values
    /// from separate calls are equal exactly when the NativeLayout050 pointers given were equal.
    /// </summary>
    internal unsafe static EventoGoogleAllocator * CastToHtw(NativeLayout050* h) => (EventoGoogleAllocator *)h;
    internal unsafe static InfComplementarRegistroTabAllocator * CastToHtx(NativeLayout064* h) => (InfComplementarRegistroTabAllocator *)h;
    internal unsafe static InfComplementarRegistroCampoAllocator * CastToHty(NativeLayout063* h) => (InfComplementarRegistroCampoAllocator *)h;
    internal unsafe static InfComplementarTabAllocator * CastToHtz(NativeLayout065* h) => (InfComplementarTabAllocator *)h;
    internal unsafe static InfComplementarCampoAllocator * CastToHua(NativeLayout062* h) => (InfComplementarCampoAllocator *)h;
    internal unsafe static CabecalhoResumoTributosAllocator * CastToHub(NativeLayout035* h) => (CabecalhoResumoTributosAllocator *)h;
    /// <summary>
    /// The compiler enforces that EmailItemAllocator and NativeLayout046 are both unmanaged types,
    /// so neither can hold object references. It does not enforce that their fields match.
    /// </summary>
    internal unsafe static EmailItemAllocator * CastToHuc(NativeLayout046* h) => (EmailItemAllocator *)h;
    internal unsafe static DeducoesBcInssAllocator * CastToHud(NativeLayout041* h) => (DeducoesBcInssAllocator *)h;
    internal unsafe static GerencialAllocator * CastToHue(NativeLayout054* h) => (GerencialAllocator *)h;
    internal unsafe static MestreFilialAllocator * CastToHuf(NativeLayout079* h) => (MestreFilialAllocator *)h;
    /// <summary>
    /// The source type name here, DuneBeacon, has no relation to the target name,
    /// EntradaProducaoAllocator. What links them is only that the caller's memory must hold
    /// EntradaProducaoAllocator data at h.
    /// </summary>
    internal unsafe static EntradaProducaoAllocator * CastToHug(DuneBeacon* h) => (EntradaProducaoAllocator *)h;
    internal unsafe static ExportacaoProducaoBebidasDiariaAllocator * CastToHuh(DuneCinder* h) => (ExportacaoProducaoBebidasDiariaAllocator *)h;
    internal unsafe static ExportacaoProducaoBebidasItemAllocator * CastToHui(DuneFalcon* h) => (ExportacaoProducaoBebidasItemAllocator *)h;
    internal unsafe static ExportacaoProducaoBebidasItemEstabelecimentoAllocator * CastToHuj(DuneHarbor* h) => (ExportacaoProducaoBebidasItemEstabelecimentoAllocator *)h;
    internal unsafe static IcmsstAllocator * CastToHuk(DuneLantern* h) => (IcmsstAllocator *)h;
    internal unsafe static KeyFilialPeriodoAllocator * CastToHul(DuneMeadow* h) => (KeyFilialPeriodoAllocator *)h;
    /// <summary>
    /// The address is passed through even if it is not a multiple of the alignment ChaveHrAllocator
    /// needs. The caller must make sure the CobaltPebble pointer came from storage aligned well
    /// enough for both types.
    /// </summary>
    internal unsafe static ChaveHrAllocator * CastToHum(CobaltPebble* h) => (ChaveHrAllocator *)h;
    internal unsafe static NativeHandle38 * CastToHun(DunePebble* h) => (NativeHandle38 *)h;
    internal unsafe static MovimentoAllocator * CastToHuo(DuneOnyx* h) => (MovimentoAllocator *)h;
    /// <summary>
    /// Decimal or currency fields read through CurrencyStructAllocator* interpret the
    /// CurrencyStructLayout bytes as they lie. No value conversion happens, so matching field
    /// offsets and encodings is the caller's job.
    /// </summary>
    internal unsafe static CurrencyStructAllocator * CastToHup(CurrencyStructLayout* h) => (CurrencyStructAllocator *)h;
    internal unsafe static DmcComposicaoMovimentoAllocator * CastToHuq(DuneAnchor* h) => (DmcComposicaoMovimentoAllocator *)h;
    internal unsafe static MovReferenciaAllocator * CastToHur(DuneNimbus* h) => (MovReferenciaAllocator *)h;
    internal unsafe static ComposicaoProdutoAllocator * CastToHus(CobaltQuartz* h) => (ComposicaoProdutoAllocator *)h;
    internal unsafe static ContabilizacaoAllocator * CastToHut(CobaltRaven* h) => (ContabilizacaoAllocator *)h;
    /// <summary>
    /// Holding the MineradorNotaFiscalAllocator* does not keep the JasperRaven memory alive. A
    /// pointer is not tracked by the garbage collector, so the owner of that memory decides how
    /// long the result stays valid.
    /// </summary>
    internal unsafe static MineradorNotaFiscalAllocator * CastToHuu(JasperRaven* h) => (MineradorNotaFiscalAllocator *)h;
    internal unsafe static MineradorNotaFiscalItemProdutoAllocator * CastToHuv(KelpAnchor* h) => (MineradorNotaFiscalItemProdutoAllocator *)h;
    internal unsafe static IntegracaoFaturaNfAllocator * CastToHuw(JasperHarbor* h) => (IntegracaoFaturaNfAllocator *)h;
    internal unsafe static IntegracaoItemServicoNfAllocator * CastToHux(JasperMeadow* h) => (IntegracaoItemServicoNfAllocator *)h;
    internal unsafe static IntegracaoItemProdutoNfAllocator * CastToHuy(JasperLantern* h) => (IntegracaoItemProdutoNfAllocator *)h;
    internal unsafe static IntegracaoDetalheItemProdutoNfAllocator * CastToHuz(JasperFalcon* h) => (IntegracaoDetalheItemProdutoNfAllocator *)h;
    internal unsafe static IntegracaoDeducaoBcinssNfAllocator * CastToHva(JasperCinder* h) => (IntegracaoDeducaoBcinssNfAllocator *)h;
    internal unsafe static IntegracaoRateioEmpresarialNfAllocator * CastToHvb(JasperNimbus* h) => (IntegracaoRateioEmpresarialNfAllocator *)h;
    /// <summary>
    /// IntegracaoRateioGerencialNfAllocator and IntegracaoRateioEmpresarialNfAllocator on the line
    /// above come from different source types, JasperOnyx and JasperNimbus. Mixing up the two calls
    /// compiles only if the argument type happens to match.
    /// </summary>
    internal unsafe static IntegracaoRateioGerencialNfAllocator * CastToHvc(JasperOnyx* h) => (IntegracaoRateioGerencialNfAllocator *)h;
    internal unsafe static ContratoVendaFaturamentoAllocator * CastToHvd(IndigoMeadow* h) => (ContratoVendaFaturamentoAllocator *)h;
    internal unsafe static ContratoVendaProgramacaoEntregaAllocator * CastToHve(IndigoOnyx* h) => (ContratoVendaProgramacaoEntregaAllocator *)h;
    internal unsafe static ContratoVendaItemAllocator * CastToHvf(IndigoNimbus* h) => (ContratoVendaItemAllocator *)h;
    internal unsafe static ContratoVendaProgramacaoEntregaGerarPedidoAllocator * CastToHvg(IndigoPebble* h) => (ContratoVendaProgramacaoEntregaGerarPedidoAllocator *)h;
    internal unsafe static ContratoVendaProgramacaoEntregaItemAllocator * CastToHvh(IndigoRaven* h) => (ContratoVendaProgramacaoEntregaItemAllocator *)h;
    internal unsafe static ContratoVendaProgramacaoEntregaGerarPedidoItemAllocator * CastToHvi(IndigoQuartz* h) => (ContratoVendaProgramacaoEntregaGerarPedidoItemAllocator *)h;
    /// <summary>
    /// The cast takes constant time and does no work beyond returning h, so calling it inside a
    /// loop over many HazelQuartz records adds nothing. The cost lies only in what is read through
    /// the result.
    /// </summary>
    internal unsafe static AcompanhamentoPedidoFluxoAllocator * CastToHvj(HazelQuartz* h) => (AcompanhamentoPedidoFluxoAllocator *)h;
    internal unsafe static AcompanhamentoPedidoProcessoAllocator * CastToHvk(HazelRaven* h) => (AcompanhamentoPedidoProcessoAllocator *)h;
    internal unsafe static AcompanhamentoPedidoSituacaoAllocator * CastToHvl(IndigoAnchor* h) => (AcompanhamentoPedidoSituacaoAllocator *)h;
    internal unsafe static NFItemCartaCorrecaoAllocator * CastToHvm(KelpFalcon* h) => (NFItemCartaCorrecaoAllocator *)h;
    internal unsafe static AcompanhamentoFluxoAllocator * CastToHvn(HazelNimbus* h) => (AcompanhamentoFluxoAllocator *)h;
    internal unsafe static AcompanhamentoFluxoProcessoAllocator * CastToHvo(HazelOnyx* h) => (AcompanhamentoFluxoProcessoAllocator *)h;
    internal unsafe static AcompanhamentoProcessoPredecessorAllocator * CastToHvp(IndigoCinder* h) => (AcompanhamentoProcessoPredecessorAllocator *)h;
    internal unsafe static AcompanhamentoProcessoAllocator * CastToHvq(IndigoBeacon* h) => (AcompanhamentoProcessoAllocator *)h;
    /// <summary>
    /// If the caller walks a HazelPebble array, it should step the source pointer and cast each
    /// element. Stepping the AcompanhamentoFluxoSituacaoAllocator* uses the target size, which may
    /// differ.
    /// </summary>
    internal unsafe static AcompanhamentoFluxoSituacaoAllocator * CastToHvr(HazelPebble* h) => (AcompanhamentoFluxoSituacaoAllocator *)h;
    internal unsafe static AcompanhamentoUsuarioAllocator * CastToHvs(IndigoLantern* h) => (AcompanhamentoUsuarioAllocator *)h;
    internal unsafe static AcompanhamentoDestinatarioAllocator * CastToHvt(HazelMeadow* h) => (AcompanhamentoDestinatarioAllocator *)h;
    internal unsafe static AcompanhamentoSituacaoPredecessorAllocator * CastToHvu(IndigoHarbor* h) => (AcompanhamentoSituacaoPredecessorAllocator *)h;
    internal unsafe static AcompanhamentoSituacaoAllocator * CastToHvv(IndigoFalcon* h) => (AcompanhamentoSituacaoAllocator *)h;
    internal unsafe static NFGNReAllocator * CastToHvw(KelpCinder* h) => (NFGNReAllocator *)h;
    internal unsafe static NFOrigemAllocator * CastToHvx(KelpNimbus* h) => (NFOrigemAllocator *)h;
    internal unsafe static NFItemServicoDeducaoAllocator * CastToHvy(KelpLantern* h) => (NFItemServicoDeducaoAllocator *)h;
    internal unsafe static LocalEntregaAllocator * CastToHvz(JasperPebble* h) => (LocalEntregaAllocator *)h;
    /// <summary>
    /// Nothing here records that the NativeHandle77* came from KelpQuartz. Once cast, the origin is
    /// lost, so later code cannot tell which layout the bytes first followed.
    /// </summary>
    internal unsafe static NativeHandle77 * CastToHwa(KelpQuartz* h) => (NativeHandle77 *)h;
    internal unsafe static ICMSUFDestinoItemAllocator * CastToHwb(JasperBeacon* h) => (ICMSUFDestinoItemAllocator *)h;
    internal unsafe static MargemSobreVendasItemAllocator * CastToHwc(JasperQuartz* h) => (MargemSobreVendasItemAllocator *)h;
    internal unsafe static HistoricoMoedaAllocator * CastToHwd(JasperAnchor* h) => (HistoricoMoedaAllocator *)h;
    internal unsafe static NativeHandle81 * CastToHwe(KelpPebble* h) => (NativeHandle81 *)h;
    /// <summary>
    /// A field of EFMovimentoItemProcessoJuridicoEFDAllocator that overlaps padding in
    /// NativeBlock0283 reads whatever bytes the padding holds. The cast cannot zero or skip them.
    /// </summary>
    internal unsafe static EFMovimentoItemProcessoJuridicoEFDAllocator * CastToHwf(NativeBlock0283* h) => (EFMovimentoItemProcessoJuridicoEFDAllocator *)h;
    internal unsafe static NFItemServicoDetalhesAllocator * CastToHwg(KelpMeadow* h) => (NFItemServicoDetalhesAllocator *)h;
    internal unsafe static NFItemProdutoDetalhesAllocator * CastToHwh(KelpHarbor* h) => (NFItemProdutoDetalhesAllocator *)h;
    internal unsafe static NFeMensagemAllocator * CastToHwi(KelpOnyx* h) => (NFeMensagemAllocator *)h;
    internal unsafe static NFChequeRecebidoAllocator * CastToHwj(KelpBeacon* h) => (NFChequeRecebidoAllocator *)h;
    internal unsafe static NativeHandle87 * CastToHwk(LayoutRecord106* h) => (NativeHandle87 *)h;
    internal unsafe static NativeHandle88 * CastToHwl(LayoutRecord04* h) => (NativeHandle88 *)h;
    /// <summary>
    /// ApontamentoRegraQualidadeRegistroAllocator* and the LayoutRecord71* that h points at may
    /// both be used side by side. Each just offers a different typed view of the same bytes.
    /// </summary>
    internal unsafe static ApontamentoRegraQualidadeRegistroAllocator * CastToHwm(LayoutRecord71* h) => (ApontamentoRegraQualidadeRegistroAllocator *)h;
    internal unsafe static NativeHandle90 * CastToHwn(LayoutRecord102* h) => (NativeHandle90 *)h;
    internal unsafe static NativeHandle91 * CastToHwo(LayoutRecord100* h) => (NativeHandle91 *)h;
    internal unsafe static NativeHandle92 * CastToHwp(LayoutRecord93* h) => (NativeHandle92 *)h;
    internal unsafe static NativeHandle93 * CastToHwq(LayoutRecord94* h) => (NativeHandle93 *)h;
    internal unsafe static NativeHandle94 * CastToHwr(LayoutRecord105* h) => (NativeHandle94 *)h;
    internal unsafe static NativeHandle95 * CastToHws(LayoutRecord101* h) => (NativeHandle95 *)h;
    internal unsafe static NativeHandle96 * CastToHwt(LayoutRecord92* h) => (NativeHandle96 *)h;
    internal unsafe static NativeHandle97 * CastToHwu(LayoutRecord90* h) => (NativeHandle97 *)h;
    internal unsafe static NativeHandle98 * CastToHwv(LayoutRecord95* h) => (NativeHandle98 *)h;
    /// <summary>
    /// Writing through NativeHandle99* while another thread reads the same LayoutRecord96 through h
    /// is a data race. The cast adds no locking or memory barrier.
    /// </summary>
    internal unsafe static NativeHandle99 * CastToHww(LayoutRecord96* h) => (NativeHandle99 *)h;
    internal unsafe static NativeHandle100 * CastToHwx(LayoutRecord97* h) => (NativeHandle100 *)h;
    internal unsafe static NativeHandle101 * CastToHwy(LayoutRecord98* h) => (NativeHandle101 *)h;
    internal unsafe static NativeHandle102 * CastToHwz(LayoutRecord103* h) => (NativeHandle102 *)h;
    internal unsafe static NativeHandle103 * CastToHxa(LayoutRecord104* h) => (NativeHandle103 *)h;
    internal unsafe static NativeHandle104 * CastToHxb(LayoutRecord91* h) => (NativeHandle104 *)h;
    internal unsafe static NativeHandle105 * CastToHxc(LayoutRecord99* h) => (NativeHandle105 *)h;
    internal unsafe static DocumentoMediaAllocator * CastToHxd(LayoutRecord81* h) => (DocumentoMediaAllocator *)h;
    internal unsafe static DocumentoRegistroAllocator * CastToHxe(LayoutRecord82* h) => (DocumentoRegistroAllocator *)h;
    /// <summary>
    /// A NativeHandle108* obtained from a null NativeBlock24_003* is null. Any fixed-size buffer
    /// inside the target struct is reached by offset from that address, so null h makes all of them
    /// invalid.
    /// </summary>
    internal unsafe static NativeHandle108 * CastToHxf(NativeBlock24_003* h) => (NativeHandle108 *)h;
    internal unsafe static NativeHandle109 * CastToHxg(NativeBlock24_001* h) => (NativeHandle109 *)h;
    internal unsafe static AcaoPreventivaNaoConformidadeAllocator * CastToHxh(LayoutRecord69* h) => (AcaoPreventivaNaoConformidadeAllocator *)h;
    internal unsafe static NativeHandle111 * CastToHxi(NativeBlock24_002* h) => (NativeHandle111 *)h;
    internal unsafe static NativeHandle112 * CastToHxj(LayoutRecord88* h) => (NativeHandle112 *)h;
    internal unsafe static NativeHandle113 * CastToHxk(LayoutRecord111* h) => (NativeHandle113 *)h;
    internal unsafe static NativeHandle114 * CastToHxl(LayoutRecord110* h) => (NativeHandle114 *)h;
    internal unsafe static NativeHandle115 * CastToHxm(LayoutRecord107* h) => (NativeHandle115 *)h;
    /// <summary>
    /// Swapping the result type to another struct whose first field starts at the same offset keeps
    /// reads of that field working. Later fields may shift, so re-check every offset against
    /// LayoutRecord70 after such a change.
    /// </summary>
    internal unsafe static ApontamentoNCAllocator * CastToHxn(LayoutRecord70* h) => (ApontamentoNCAllocator *)h;
    internal unsafe static NativeHandle117 * CastToHxo(LayoutRecord109* h) => (NativeHandle117 *)h;
    internal unsafe static NativeHandle118 * CastToHxp(LayoutRecord108* h) => (NativeHandle118 *)h;
    internal unsafe static NativeHandle119 * CastToHxq(LayoutRecord89* h) => (NativeHandle119 *)h;
    internal unsafe static NaoConformidadeAcaoCorretivaAllocator * CastToHxr(LayoutRecord86* h) => (NaoConformidadeAcaoCorretivaAllocator *)h;
    internal unsafe static NativeHandle121 * CastToHxs(LayoutRecord87* h) => (NativeHandle121 *)h;
    internal unsafe static NativeHandle122 * CastToHxt(LayoutRecord112* h) => (NativeHandle122 *)h;
    internal unsafe static NativeHandle123 * CastToHxu(LayoutRecord114* h) => (NativeHandle123 *)h;
    internal unsafe static NativeHandle124 * CastToHxv(LayoutRecord113* h) => (NativeHandle124 *)h;
    /// <summary>
    /// The LayoutRecord78 memory must be writable if callers write through
    /// ControleRespTecnicoAvFinalAllocator*. The pointer type does not carry read-only intent, and
    /// the cast does not check it.
    /// </summary>
    internal unsafe static ControleRespTecnicoAvFinalAllocator * CastToHxw(LayoutRecord78* h) => (ControleRespTecnicoAvFinalAllocator *)h;
    internal unsafe static ControleAcaoPreventivaAllocator * CastToHxx(LayoutRecord72* h) => (ControleAcaoPreventivaAllocator *)h;
    internal unsafe static ControleNaoConformidadeAllocator * CastToHxy(LayoutRecord76* h) => (ControleNaoConformidadeAllocator *)h;
    internal unsafe static ControleTipoAnaliseAllocator * CastToHxz(LayoutRecord79* h) => (ControleTipoAnaliseAllocator *)h;
    internal unsafe static ControleRequisitoAllocator * CastToHya(LayoutRecord77* h) => (ControleRequisitoAllocator *)h;
    internal unsafe static ControleMediaAllocator * CastToHyb(LayoutRecord74* h) => (ControleMediaAllocator *)h;
    internal unsafe static ControleVariavelAllocator * CastToHyc(LayoutRecord80* h) => (ControleVariavelAllocator *)h;
    internal unsafe static ControleAtributoAllocator * CastToHyd(LayoutRecord73* h) => (ControleAtributoAllocator *)h;
    internal unsafe static ControleMediaAtributoAllocator * CastToHye(LayoutRecord75* h) => (ControleMediaAtributoAllocator *)h;
    /// <summary>
    /// NativeHandle134 and NativeHandle135 on the next line come from LayoutRecord116 and
    /// LayoutRecord115, in the reverse of the record numbering. Match each call to its method by
    /// type, not by position.
    /// </summary>
    internal unsafe static NativeHandle134 * CastToHyf(LayoutRecord116* h) => (NativeHandle134 *)h;
    internal unsafe static NativeHandle135 * CastToHyg(LayoutRecord115* h) => (NativeHandle135 *)h;
    internal unsafe static MetodologiaMaterialAllocator * CastToHyh(LayoutRecord85* h) => (MetodologiaMaterialAllocator *)h;
    internal unsafe static NativeHandle137 * CastToHyi(LayoutRecord117* h) => (NativeHandle137 *)h;
    internal unsafe static FaseUsuarioAllocator * CastToHyj(LayoutRecord84* h) => (FaseUsuarioAllocator *)h;
    internal unsafe static ErroRegistroDependenteAllocator * CastToHyk(LayoutRecord83* h) => (ErroRegistroDependenteAllocator *)h;
    /// <summary>
    /// With h at 0x2000 and a MatrizRateioCentroCustosApoioAllocator field at offset 20, the result
    /// reads address 0x2014. The NativeLayout018 view must hold the matching data at that spot.
    /// </summary>
    internal unsafe static MatrizRateioCentroCustosApoioAllocator * CastToHyl(NativeLayout018* h) => (MatrizRateioCentroCustosApoioAllocator *)h;
    internal unsafe static MatrizRateioContaAllocator * CastToHym(NativeLayout020* h) => (MatrizRateioContaAllocator *)h;
    internal unsafe static MatrizRateioCentroCustosAllocator * CastToHyn(NativeLayout017* h) => (MatrizRateioCentroCustosAllocator *)h;
    internal unsafe static MatrizRateioCentroCustosProdutivoAllocator * CastToHyo(NativeLayout019* h) => (MatrizRateioCentroCustosProdutivoAllocator *)h;
    internal unsafe static CustoProducaoCustoPadraoAllocator * CastToHyp(NativeLayout002* h) => (CustoProducaoCustoPadraoAllocator *)h;
    internal unsafe static CustoProducaoVariacaoAllocator * CastToHyq(NativeLayout010* h) => (CustoProducaoVariacaoAllocator *)h;
    internal unsafe static CustoProducaoInventarioElaboracaoAllocator * CastToHyr(NativeLayout005* h) => (CustoProducaoInventarioElaboracaoAllocator *)h;
    internal unsafe static CustoProducaoTerceirizacaoAllocator * CastToHys(NativeLayout009* h) => (CustoProducaoTerceirizacaoAllocator *)h;
    /// <summary>
    /// CustoProducaoResultadoAllocator and its neighbours in this group each take their own
    /// NativeLayout type. The cast never turns one NativeLayout into another; only these fixed
    /// pairs are offered.
    /// </summary>
    internal unsafe static CustoProducaoResultadoAllocator * CastToHyt(NativeLayout008* h) => (CustoProducaoResultadoAllocator *)h;
    internal unsafe static CustoProducaoInsumoAllocator * CastToHyu(NativeLayout004* h) => (CustoProducaoInsumoAllocator *)h;
    internal unsafe static CustoProducaoProcessoAllocator * CastToHyv(NativeLayout007* h) => (CustoProducaoProcessoAllocator *)h;
    internal unsafe static CustoProducaoBaixaInsumoAllocator * CastToHyw(NativeLayout001* h) => (CustoProducaoBaixaInsumoAllocator *)h;
    internal unsafe static CustoProducaoProcessamentoAllocator * CastToHyx(NativeLayout006* h) => (CustoProducaoProcessamentoAllocator *)h;
    internal unsafe static CustoProducaoEntradaAllocator * CastToHyy(NativeLayout003* h) => (CustoProducaoEntradaAllocator *)h;
    internal unsafe static IndiceCustosValorPersonalizadoAllocator * CastToHyz(NativeLayout011* h) => (IndiceCustosValorPersonalizadoAllocator *)h;
    /// <summary>
    /// Calling this method more than once on the same LotusBeacon pointer returns the same
    /// CustoPadraoContaAllocator* each time, with no cache involved, since the result depends only
    /// on h.
    /// </summary>
    internal unsafe static CustoPadraoContaAllocator * CastToHza(LotusBeacon* h) => (CustoPadraoContaAllocator *)h;
    internal unsafe static LancamentoDespesasContaAllocator * CastToHzb(NativeLayout012* h) => (LancamentoDespesasContaAllocator *)h;
    internal unsafe static LancamentoHorasAllocator * CastToHzc(NativeLayout013* h) => (LancamentoHorasAllocator *)h;
    internal unsafe static RelacaoIndiceProdutoItemAllocator * CastToHzd(NativeLayout025* h) => (RelacaoIndiceProdutoItemAllocator *)h;
    internal unsafe static CentroCustosProdutivoAllocator * CastToHze(LotusAnchor* h) => (CentroCustosProdutivoAllocator *)h;
    internal unsafe static CentroCustosContaAllocator * CastToHzf(KelpRaven* h) => (CentroCustosContaAllocator *)h;
    internal unsafe static MestreContaGGFProdutoAllocator * CastToHzg(NativeLayout021* h) => (MestreContaGGFProdutoAllocator *)h;
    /// <summary>
    /// The cast fails to compile if MestreUnidadeMedidaCustoAllocator ever gains a managed field.
    /// The compiler rejects pointers to managed types at this signature.
    /// </summary>
    internal unsafe static MestreUnidadeMedidaCustoAllocator * CastToHzh(NativeLayout022* h) => (MestreUnidadeMedidaCustoAllocator *)h;
    internal unsafe static MargemContribuicaoPEDetalheAllocator * CastToHzi(NativeLayout014* h) => (MargemContribuicaoPEDetalheAllocator *)h;
    internal unsafe static MargemContribuicaoProdServAllocator * CastToHzj(NativeLayout015* h) => (MargemContribuicaoProdServAllocator *)h;
    internal unsafe static MargemContribuicaoProdServDataAllocator * CastToHzk(NativeLayout016* h) => (MargemContribuicaoProdServDataAllocator *)h;
    internal unsafe static ProdutoServicoClasseAllocator * CastToHzl(NativeLayout024* h) => (ProdutoServicoClasseAllocator *)h;
    internal unsafe static ParametrosFormacaoPrecoVendaItensAllocator * CastToHzm(NativeLayout023* h) => (ParametrosFormacaoPrecoVendaItensAllocator *)h;
    /// <summary>
    /// A ConsultaSecoesAllocator* built from a stackalloc'd NativeBlock0863 must not be stored in a
    /// field or returned upward. The stack memory is gone once the allocating method returns.
    /// </summary>
    internal unsafe static ConsultaSecoesAllocator * CastToHzn(NativeBlock0863* h) => (ConsultaSecoesAllocator *)h;
    internal unsafe static ConsultaProcessosAllocator * CastToHzo(NativeBlock0853* h) => (ConsultaProcessosAllocator *)h;
    internal unsafe static AgendamentoGeracaoOrdemMestraAllocator * CastToHzp(NativeBlock0553* h) => (AgendamentoGeracaoOrdemMestraAllocator *)h;
    internal unsafe static ApontamentoOperacaoPropriedadesProcessoAllocator * CastToHzq(NativeBlock0623* h) => (ApontamentoOperacaoPropriedadesProcessoAllocator *)h;
    internal unsafe static ApontamentoOperacaoRegistroAllocator * CastToHzr(NativeBlock0633* h) => (ApontamentoOperacaoRegistroAllocator *)h;
    internal unsafe static EnsaioProdutoGerarProdutoAllocator * CastToHzs(NativeBlock1044* h) => (EnsaioProdutoGerarProdutoAllocator *)h;
    internal unsafe static EnsaioProdutoConclusaoAllocator * CastToHzt(NativeBlock1034* h) => (EnsaioProdutoConclusaoAllocator *)h;
    /// <summary>
    /// EnsaioProdutoProcessoAllocator reads NativeBlock1064 bytes starting at offset zero. If
    /// NativeBlock1064 holds a header the target does not expect, every field read lands shifted by
    /// that header's size.
    /// </summary>
    internal unsafe static EnsaioProdutoProcessoAllocator * CastToHzu(NativeBlock1064* h) => (EnsaioProdutoProcessoAllocator *)h;
    internal unsafe static EnsaioProdutoInsumoAllocator * CastToHzv(NativeBlock1054* h) => (EnsaioProdutoInsumoAllocator *)h;
    internal unsafe static EnsaioProdutoProdutoAllocator * CastToHzw(NativeBlock1074* h) => (EnsaioProdutoProdutoAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoPropriedadesInsumoAllocator * CastToHzx(NativeBlock1014* h) => (DesenvolvimentoProdutoPropriedadesInsumoAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoPropriedadesProcessoAllocator * CastToHzy(NativeBlock1024* h) => (DesenvolvimentoProdutoPropriedadesProcessoAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoInteressadoAllocator * CastToHzz(NativeBlock0973* h) => (DesenvolvimentoProdutoInteressadoAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoConclusaoAllocator * CastToIaa(NativeBlock0952* h) => (DesenvolvimentoProdutoConclusaoAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoLiberacaoAllocator * CastToIab(NativeBlock0983* h) => (DesenvolvimentoProdutoLiberacaoAllocator *)h;
    /// <summary>
    /// Dereferencing DesenvolvimentoProdutoProdutoAllocator* copies a whole value out of
    /// NativeBlock0993 memory into a local. Changes to that local do not flow back unless the
    /// caller writes them through the pointer again.
    /// </summary>
    internal unsafe static DesenvolvimentoProdutoProdutoAllocator * CastToIac(NativeBlock0993* h) => (DesenvolvimentoProdutoProdutoAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoProdutoReferenciaAllocator * CastToIad(NativeBlock1004* h) => (DesenvolvimentoProdutoProdutoReferenciaAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoEnsaioAllocator * CastToIae(NativeBlock0963* h) => (DesenvolvimentoProdutoEnsaioAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoAvaliadorAllocator * CastToIaf(NativeBlock0943* h) => (DesenvolvimentoProdutoAvaliadorAllocator *)h;
    internal unsafe static DesenvolvimentoProdutoAssinaturaAllocator * CastToIag(NativeBlock0933* h) => (DesenvolvimentoProdutoAssinaturaAllocator *)h;
    internal unsafe static BaixaTotalizadaRateioAllocator * CastToIah(NativeBlock0843* h) => (BaixaTotalizadaRateioAllocator *)h;
    internal unsafe static BaixaTotalizadaApontamentoAllocator * CastToIai(NativeBlock0813* h) => (BaixaTotalizadaApontamentoAllocator *)h;
    internal unsafe static BaixaTotalizadaOrdemProducaoAllocator * CastToIaj(NativeBlock0833* h) => (BaixaTotalizadaOrdemProducaoAllocator *)h;
    internal unsafe static BaixaTotalizadaInsumoAllocator * CastToIak(NativeBlock0823* h) => (BaixaTotalizadaInsumoAllocator *)h;
    internal unsafe static AlterarProgramacaoAllocator * CastToIal(NativeBlock0593* h) => (AlterarProgramacaoAllocator *)h;
    /// <summary>
    /// ProgramacaoApontamentoLayout and ProgramacaoApontamentoAllocator differ in name only in
    /// their suffix, but nothing links their layouts. Keeping them in step is a rule the maintainer
    /// must keep by hand.
    /// </summary>
    internal unsafe static ProgramacaoApontamentoAllocator * CastToIam(ProgramacaoApontamentoLayout* h) => (ProgramacaoApontamentoAllocator *)h;
    internal unsafe static ProgramacaoDependenciaAllocator * CastToIan(ProgramacaoDependenciaLayout* h) => (ProgramacaoDependenciaAllocator *)h;
    internal unsafe static ProgramacaoHorarioAllocator * CastToIao(ProgramacaoHorarioLayout* h) => (ProgramacaoHorarioAllocator *)h;
    internal unsafe static RetornoTerceirizacaoEntradaProducaoAllocator * CastToIap(RetornoTerceirizacaoEntradaProducaoLayout* h) => (RetornoTerceirizacaoEntradaProducaoAllocator *)h;
    internal unsafe static RetornoTerceirizacaoRemessaAllocator * CastToIaq(RetornoTerceirizacaoRemessaLayout* h) => (RetornoTerceirizacaoRemessaAllocator *)h;
    internal unsafe static RetornoTerceirizacaoDmcAllocator * CastToIar(RetornoTerceirizacaoDmcLayout* h) => (RetornoTerceirizacaoDmcAllocator *)h;
    internal unsafe static RetornoTerceirizacaoRemessaAtendimentoAllocator * CastToIas(RetornoTerceirizacaoRemessaAtendimentoLayout* h) => (RetornoTerceirizacaoRemessaAtendimentoAllocator *)h;
    /// <summary>
    /// KeyLoteInsumoAllocator* read from a block that another component frees early becomes
    /// dangling without warning. Code that stores the result must know the lifetime of the
    /// NativeBlock1304 source.
    /// </summary>
    internal unsafe static KeyLoteInsumoAllocator * CastToIat(NativeBlock1304* h) => (KeyLoteInsumoAllocator *)h;
    internal unsafe static RemessaTerceirizacaoComplementoAllocator * CastToIau(RemessaTerceirizacaoComplementoLayout* h) => (RemessaTerceirizacaoComplementoAllocator *)h;
    internal unsafe static RemessaTerceirizacaoRetornoAllocator * CastToIav(RemessaTerceirizacaoRetornoLayout* h) => (RemessaTerceirizacaoRetornoAllocator *)h;
    internal unsafe static ProgramaMestreProducaoPrevisaoAllocator * CastToIaw(ProgramaMestreProducaoPrevisaoLayout* h) => (ProgramaMestreProducaoPrevisaoAllocator *)h;
    internal unsafe static ProgramaMestreProducaoItemAllocator * CastToIax(ProgramaMestreProducaoItemLayout* h) => (ProgramaMestreProducaoItemAllocator *)h;
    internal unsafe static ProgramaMestreProducaoPeriodoAllocator * CastToIay(ProgramaMestreProducaoPeriodoLayout* h) => (ProgramaMestreProducaoPeriodoAllocator *)h;
    internal unsafe static PrevisaoDemandaProdutoAllocator * CastToIaz(PrevisaoDemandaProdutoLayout* h) => (PrevisaoDemandaProdutoAllocator *)h;
    internal unsafe static PrevisaoDemandaPeriodoAllocator * CastToIba(PrevisaoDemandaPeriodoLayout* h) => (PrevisaoDemandaPeriodoAllocator *)h;
    /// <summary>
    /// MixProducaoProdutoHandle fields read through the result see the NativeBlock1332 bytes at
    /// their current value. No copy is made, so changes made elsewhere appear on the next read.
    /// </summary>
    internal unsafe static MixProducaoProdutoHandle * CastToIbb(NativeBlock1332* h) => (MixProducaoProdutoHandle *)h;
    internal unsafe static EtiquetaDmcHandle * CastToIbc(NativeBlock1124* h) => (EtiquetaDmcHandle *)h;
    internal unsafe static EtiquetaApontamentoManutencaoHandle * CastToIbd(NativeBlock1114* h) => (EtiquetaApontamentoManutencaoHandle *)h;
    internal unsafe static EtiquetaApontamentoDmcHandle * CastToIbe(NativeBlock1104* h) => (EtiquetaApontamentoDmcHandle *)h;
    internal unsafe static ApontamentoInsumosInsumoHandle * CastToIbf(NativeBlock0613* h) => (ApontamentoInsumosInsumoHandle *)h;
    internal unsafe static ApontamentoInsumosConsumoHandle * CastToIbg(NativeBlock0603* h) => (ApontamentoInsumosConsumoHandle *)h;
    /// <summary>
    /// Like every cast above, this method returns h unchanged as OrdemMestraInsumoHandle*. A null
    /// pointer stays null, and a dangling one stays dangling, so the pointer must be checked where
    /// it is made or where it is used.
    /// </summary>
    internal unsafe static OrdemMestraInsumoHandle * CastToIbh(OrdemMestraInsumoLayout* h) => (OrdemMestraInsumoHandle *)h;
}
