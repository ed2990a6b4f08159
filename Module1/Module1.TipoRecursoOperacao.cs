internal unsafe partial class Module1
{
    /// <summary>
    /// Native release entry for an ATL.NativeHandle pointer; within this file its caller is
    /// ReleaseNativeHandleTagged. Cdecl means the caller pops the argument after the call, so the
    /// native side must use the same convention or the stack is left unbalanced. SetLastError =
    /// true makes the marshaler capture the thread's last error right after the call, so
    /// Marshal.GetLastWin32Error returns the native value rather than one set by later runtime
    /// work. SuppressUnmanagedCodeSecurity skips the per-call permission stack walk on runtimes
    /// that perform one. The pointer is passed by value, so native code cannot change the caller's
    /// variable.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseNativeHandle(ATL.NativeHandle* p0);
    
    /// <summary>
    /// Identity helper for NativeStdType001 pointers. The result is the argument's address with no
    /// read, copy or check, so a null argument comes back null and an invalid one stays invalid
    /// until someone dereferences it.
    /// </summary>
    internal static NativeLayouts.NativeStdType001* PassThroughNativeStdType001(NativeLayouts.NativeStdType001* _Arg)
    {
        // Returning the pointer leaves ownership where it was. Nothing here frees, pins or stores
        // it, so whoever obtained the memory still decides when its lifetime ends.
        return _Arg;
    }
    
    /// <summary>
    /// The input and output types match, so no reinterpretation happens here. Viewing the same
    /// memory as another struct needs an explicit cast at the call site.
    /// </summary>
    internal static VALTANODadosDF_TipoRecursoOperacao* PassThroughTipoRecursoOperacao(VALTANODadosDF_TipoRecursoOperacao* _Ptr)
    {
        // The pointee is not copied, so writes made through the returned pointer land in the
        // record the caller passed, and the caller sees them at once.
        return _Ptr;
    }
    
    /// <summary>
    /// If the pointer refers to managed memory, it stays valid only while the caller keeps that
    /// memory fixed. This method does not fix it and does not extend that window.
    /// </summary>
    internal static NativeLayouts.NativeStdType002* PassThroughNativeStdType002(NativeLayouts.NativeStdType002* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Indexing the result, as in p[2], steps by sizeof(VALTANODadosDF_TipoRecursoOperacaoDetalhe),
    /// so element 2 starts two struct sizes past the base. Arrays filled by native code line up
    /// only if the managed struct size equals the native element size.
    /// </summary>
    internal static VALTANODadosDF_TipoRecursoOperacaoDetalhe* PassThroughTipoRecursoOperacaoDetalhe(VALTANODadosDF_TipoRecursoOperacaoDetalhe* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// The method is static and reads or writes no field, so concurrent calls cannot interfere with
    /// each other. Threads that share the pointee must still coordinate their own access to it.
    /// </summary>
    internal static NativeLayouts.NativeStdType003* PassThroughNativeStdType003(NativeLayouts.NativeStdType003* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// A null or dangling interval pointer is not detected here. It only fails later, when a field
    /// is read or written through the returned value.
    /// </summary>
    internal static VALTANODadosDF_TipoRecursoOperacaoIntervalo* PassThroughTipoRecursoOperacaoIntervalo(VALTANODadosDF_TipoRecursoOperacaoIntervalo* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// The NativeStdType helpers name their parameter _Arg and the record helpers name it _Ptr.
    /// Both kinds behave the same way and return the argument unchanged.
    /// </summary>
    internal static NativeLayouts.NativeStdType004* PassThroughNativeStdType004(NativeLayouts.NativeStdType004* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Comparing the result with the argument using == yields true for every input, null included,
    /// because the same value is returned.
    /// </summary>
    internal static VALTANODadosDF_TipoRecursoOperacaoQuantidade* PassThroughTipoRecursoOperacaoQuantidade(VALTANODadosDF_TipoRecursoOperacaoQuantidade* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// No side effects: calling this zero, one or many times on the same pointer leaves memory in
    /// the same state.
    /// </summary>
    internal static NativeLayouts.NativeStdType005* PassThroughNativeStdType005(NativeLayouts.NativeStdType005* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Pointer arithmetic on the result, such as p + 1, moves by one whole struct and not by one
    /// byte. A native buffer of n counter records therefore spans n times the struct size.
    /// </summary>
    internal static VALTANODadosDF_TipoRecursoOperacaoContador* PassThroughTipoRecursoOperacaoContador(VALTANODadosDF_TipoRecursoOperacaoContador* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// The returned value has the same type as the argument, so it can be passed on to any other
    /// helper that takes NativeStdType006* without a cast.
    /// </summary>
    internal static NativeLayouts.NativeStdType006* PassThroughNativeStdType006(NativeLayouts.NativeStdType006* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Being internal on Module1, this is visible only inside its assembly. Because the class is
    /// declared unsafe, callers must also compile with unsafe code enabled to pass or receive the
    /// pointer.
    /// </summary>
    internal static VALTANODadosDF_RecursoFerramentaMaquinaProduto* PassThroughRecursoFerramentaMaquinaProduto(VALTANODadosDF_RecursoFerramentaMaquinaProduto* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// The same identity pattern for NativeStdType007. The method adds no validation, so any range
    /// or null checks must happen before or after the call.
    /// </summary>
    internal static NativeLayouts.NativeStdType007* PassThroughNativeStdType007(NativeLayouts.NativeStdType007* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The method keeps no reference to the record after it returns, so it adds nothing to the
    /// record's lifetime and cannot keep freed memory alive.
    /// </summary>
    internal static VALTANODadosDF_RecursoFerramentaProduto* PassThroughRecursoFerramentaProduto(VALTANODadosDF_RecursoFerramentaProduto* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// The pointer comes back unchanged. Ownership and release of NativeStdType008 memory stay with
    /// the code that allocated it.
    /// </summary>
    internal static NativeLayouts.NativeStdType008* PassThroughNativeStdType008(NativeLayouts.NativeStdType008* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same address in and out. The layout of VALTANODadosDF_RecursoFerramentaMaquina still has to
    /// match the native one for field reads through the result to be meaningful.
    /// </summary>
    internal static VALTANODadosDF_RecursoFerramentaMaquina* PassThroughRecursoFerramentaMaquina(VALTANODadosDF_RecursoFerramentaMaquina* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// The argument is returned without being dereferenced, so no memory is touched and no access
    /// fault can arise inside this method.
    /// </summary>
    internal static NativeLayouts.NativeStdType009* PassThroughNativeStdType009(NativeLayouts.NativeStdType009* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The pointer passes through unchanged. Any offset taken from it later is computed from the
    /// managed struct definition of VALTANODadosDF_RecursoPlanoManutencao.
    /// </summary>
    internal static VALTANODadosDF_RecursoPlanoManutencao* PassThroughRecursoPlanoManutencao(VALTANODadosDF_RecursoPlanoManutencao* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// A stateless identity for NativeStdType010. It is safe to call before the pointee has been
    /// initialized, because nothing is read here.
    /// </summary>
    internal static NativeLayouts.NativeStdType010* PassThroughNativeStdType010(NativeLayouts.NativeStdType010* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the same VALTANODadosDF_RecursoGarantia pointer it receives. Null stays null and
    /// non-null stays the same address.
    /// </summary>
    internal static VALTANODadosDF_RecursoGarantia* PassThroughRecursoGarantia(VALTANODadosDF_RecursoGarantia* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// Like its neighbours, this only hands the pointer back. Lifetime and freeing stay with the
    /// code that allocated the NativeStdType011 memory.
    /// </summary>
    internal static NativeLayouts.NativeStdType011* PassThroughNativeStdType011(NativeLayouts.NativeStdType011* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The record is neither copied nor validated. A caller that needs a snapshot has to copy the
    /// struct itself, for example with *p into a local.
    /// </summary>
    internal static VALTANODadosDF_RecursoAplicacao* PassThroughRecursoAplicacao(VALTANODadosDF_RecursoAplicacao* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// The NativeStdType012 value keeps its static type, so field offsets used after the call are
    /// the same as before it.
    /// </summary>
    internal static NativeLayouts.NativeStdType012* PassThroughNativeStdType012(NativeLayouts.NativeStdType012* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The same identity for VALTANODadosDF_RecursoProcesso. Writes through the returned pointer
    /// modify the caller's record directly.
    /// </summary>
    internal static VALTANODadosDF_RecursoProcesso* PassThroughRecursoProcesso(VALTANODadosDF_RecursoProcesso* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// Returns the argument. The NativeStdType013 memory must stay allocated for as long as the
    /// result is in use.
    /// </summary>
    internal static NativeLayouts.NativeStdType013* PassThroughNativeStdType013(NativeLayouts.NativeStdType013* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The record pointer comes back as the same address. Field access still depends on the
    /// VALTANODadosBDD_Registro layout matching the native one.
    /// </summary>
    internal static VALTANODadosBDD_Registro* PassThroughRegistro(VALTANODadosBDD_Registro* _Ptr)
    {
        // There is no null check. A null _Ptr returns null, and the failure shows up only at the
        // first field access made through it.
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType014* PassThroughNativeStdType014(NativeLayouts.NativeStdType014* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The exceptions record passes through at the same address. Element stride for arrays of it is
    /// sizeof(VALTANODadosDF_RecursoProcessoExcecoes).
    /// </summary>
    internal static VALTANODadosDF_RecursoProcessoExcecoes* PassThroughRecursoProcessoExcecoes(VALTANODadosDF_RecursoProcessoExcecoes* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType015* PassThroughNativeStdType015(NativeLayouts.NativeStdType015* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same address in and out. Nothing is pinned, so a pointer into managed memory must be taken
    /// inside a fixed block that outlives its use.
    /// </summary>
    internal static VALTANODadosDF_RecursoProcessoProduto* PassThroughRecursoProcessoProduto(VALTANODadosDF_RecursoProcessoProduto* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType016* PassThroughNativeStdType016(NativeLayouts.NativeStdType016* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_PerfilFiltroItem pointer unchanged. No bounds are checked when
    /// the caller walks a list of items with it.
    /// </summary>
    internal static VALTANODadosDF_PerfilFiltroItem* PassThroughPerfilFiltroItem(VALTANODadosDF_PerfilFiltroItem* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType017* PassThroughNativeStdType017(NativeLayouts.NativeStdType017* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosBDD_Campo. Neighbouring Campo entries reached by p + i depend on
    /// the struct size matching the native one.
    /// </summary>
    internal static VALTANODadosBDD_Campo* PassThroughCampo(VALTANODadosBDD_Campo* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType018* PassThroughNativeStdType018(NativeLayouts.NativeStdType018* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The VALTANODadosBDD_Propriedade pointer is returned unchanged, null included, with no read
    /// of the pointee.
    /// </summary>
    internal static VALTANODadosBDD_Propriedade* PassThroughPropriedade(VALTANODadosBDD_Propriedade* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType019* PassThroughNativeStdType019(NativeLayouts.NativeStdType019* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_CotacaoFrete pointer as given. Ownership of the record is not
    /// transferred by this call.
    /// </summary>
    internal static VALTANODadosDF_CotacaoFrete* PassThroughCotacaoFrete(VALTANODadosDF_CotacaoFrete* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType020* PassThroughNativeStdType020(NativeLayouts.NativeStdType020* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_Pix. Any write through the result changes the same memory the
    /// argument referred to.
    /// </summary>
    internal static VALTANODadosDF_Pix* PassThroughPix(VALTANODadosDF_Pix* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType021* PassThroughNativeStdType021(NativeLayouts.NativeStdType021* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the same address. No copy is made, so the caller keeps a single shared view of the
    /// record.
    /// </summary>
    internal static VALTANODadosDF_FormulaItemContabil* PassThroughFormulaItemContabil(VALTANODadosDF_FormulaItemContabil* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType022* PassThroughNativeStdType022(NativeLayouts.NativeStdType022* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// VALTANODadosDF_CamposRelacionamento passes through unchanged. Validation of its contents, if
    /// needed, is left to the caller.
    /// </summary>
    internal static VALTANODadosDF_CamposRelacionamento* PassThroughCamposRelacionamento(VALTANODadosDF_CamposRelacionamento* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType023* PassThroughNativeStdType023(NativeLayouts.NativeStdType023* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same pointer back. Nothing is dereferenced, so an uninitialized record is acceptable at this
    /// point.
    /// </summary>
    internal static VALTANODadosDF_CamposGerenciais* PassThroughCamposGerenciais(VALTANODadosDF_CamposGerenciais* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType024* PassThroughNativeStdType024(NativeLayouts.NativeStdType024* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_ArvoreComissaoCascata. Following any links stored in the record
    /// is left entirely to the caller.
    /// </summary>
    internal static VALTANODadosDF_ArvoreComissaoCascata* PassThroughArvoreComissaoCascata(VALTANODadosDF_ArvoreComissaoCascata* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType025* PassThroughNativeStdType025(NativeLayouts.NativeStdType025* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ModuloInfo pointer unchanged, with no copy and no check.
    /// </summary>
    internal static VALTANODadosDF_ModuloInfo* PassThroughModuloInfo(VALTANODadosDF_ModuloInfo* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType026* PassThroughNativeStdType026(NativeLayouts.NativeStdType026* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The parameter and result are Block32Slot01 pointers, not NativeStdType027 ones. The argument
    /// must already have that type at the call site, and no conversion happens here.
    /// </summary>
    internal static NativeLayouts.Block32Slot01* PassThroughNativeStdType027(NativeLayouts.Block32Slot01* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType028* PassThroughNativeStdType028(NativeLayouts.NativeStdType028* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_PinRecorrencia. The annual, monthly, weekly and daily variants
    /// below follow the same pattern, each for its own pointer type.
    /// </summary>
    internal static VALTANODadosDF_PinRecorrencia* PassThroughPinRecorrencia(VALTANODadosDF_PinRecorrencia* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType029* PassThroughNativeStdType029(NativeLayouts.NativeStdType029* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_OcorrenciaAlerta pointer as received. Null stays null.
    /// </summary>
    internal static VALTANODadosDF_OcorrenciaAlerta* PassThroughOcorrenciaAlerta(VALTANODadosDF_OcorrenciaAlerta* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType030* PassThroughNativeStdType030(NativeLayouts.NativeStdType030* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The same address comes back. The type stays VALTANODadosDF_PinRecorrenciaAnual, so it cannot
    /// be mixed up with the other recurrence pointers without a cast.
    /// </summary>
    internal static VALTANODadosDF_PinRecorrenciaAnual* PassThroughPinRecorrenciaAnual(VALTANODadosDF_PinRecorrenciaAnual* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType031* PassThroughNativeStdType031(NativeLayouts.NativeStdType031* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for the monthly variant. No field is read, so invalid field values are not noticed
    /// here.
    /// </summary>
    internal static VALTANODadosDF_PinRecorrenciaMensal* PassThroughPinRecorrenciaMensal(VALTANODadosDF_PinRecorrenciaMensal* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType032* PassThroughNativeStdType032(NativeLayouts.NativeStdType032* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The weekly variant is returned unchanged. Writes through the result modify the caller's
    /// record in place.
    /// </summary>
    internal static VALTANODadosDF_PinRecorrenciaSemanal* PassThroughPinRecorrenciaSemanal(VALTANODadosDF_PinRecorrenciaSemanal* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType033* PassThroughNativeStdType033(NativeLayouts.NativeStdType033* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The daily variant follows the same identity pattern. Lifetime stays with the allocator of
    /// the record.
    /// </summary>
    internal static VALTANODadosDF_PinRecorrenciaDiaria* PassThroughPinRecorrenciaDiaria(VALTANODadosDF_PinRecorrenciaDiaria* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType034* PassThroughNativeStdType034(NativeLayouts.NativeStdType034* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ValorIndice pointer. Indexing a run of values steps by the struct
    /// size, so p[3] lies three sizes past p.
    /// </summary>
    internal static VALTANODadosDF_ValorIndice* PassThroughValorIndice(VALTANODadosDF_ValorIndice* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType035* PassThroughNativeStdType035(NativeLayouts.NativeStdType035* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_CNAE. The companion PonteiroCNAE helper below has a separate
    /// pointer type, and its result is not converted to this one.
    /// </summary>
    internal static VALTANODadosDF_CNAE* PassThroughCNAE(VALTANODadosDF_CNAE* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType036* PassThroughNativeStdType036(NativeLayouts.NativeStdType036* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_PonteiroCNAE pointer itself, not anything stored inside it. No
    /// indirection is followed.
    /// </summary>
    internal static VALTANODadosDF_PonteiroCNAE* PassThroughPonteiroCNAE(VALTANODadosDF_PonteiroCNAE* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType037* PassThroughNativeStdType037(NativeLayouts.NativeStdType037* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same address out. Items reached from the result by arithmetic rely on the managed
    /// VALTANODadosDF_DynCtrlItem size.
    /// </summary>
    internal static VALTANODadosDF_DynCtrlItem* PassThroughDynCtrlItem(VALTANODadosDF_DynCtrlItem* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType038* PassThroughNativeStdType038(NativeLayouts.NativeStdType038* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_SIGEPWEB_Objeto_Postal. Contents are neither read nor checked.
    /// </summary>
    internal static VALTANODadosDF_SIGEPWEB_Objeto_Postal* PassThroughSIGEPWEBObjetoPostal(VALTANODadosDF_SIGEPWEB_Objeto_Postal* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType039* PassThroughNativeStdType039(NativeLayouts.NativeStdType039* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ConsultaUsuarios pointer as given. Nothing is pinned or freed.
    /// </summary>
    internal static VALTANODadosDF_ConsultaUsuarios* PassThroughConsultaUsuarios(VALTANODadosDF_ConsultaUsuarios* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType040* PassThroughNativeStdType040(NativeLayouts.NativeStdType040* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_EventoReinfOcorrencia. The EventoReinfStatus helper below takes
    /// a different pointer type.
    /// </summary>
    internal static VALTANODadosDF_EventoReinfOcorrencia* PassThroughEventoReinfOcorrencia(VALTANODadosDF_EventoReinfOcorrencia* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType041* PassThroughNativeStdType041(NativeLayouts.NativeStdType041* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_EventoReinfStatus* PassThroughEventoReinfStatus(VALTANODadosDF_EventoReinfStatus* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType042* PassThroughNativeStdType042(NativeLayouts.NativeStdType042* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_PromocaoCondicionadaItem pointer. Any walk over several items
    /// must be bounded by the caller.
    /// </summary>
    internal static VALTANODadosDF_PromocaoCondicionadaItem* PassThroughPromocaoCondicionadaItem(VALTANODadosDF_PromocaoCondicionadaItem* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType043* PassThroughNativeStdType043(NativeLayouts.NativeStdType043* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_PortadorRetorno, with no side effects.
    /// </summary>
    internal static VALTANODadosDF_PortadorRetorno* PassThroughPortadorRetorno(VALTANODadosDF_PortadorRetorno* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType044* PassThroughNativeStdType044(NativeLayouts.NativeStdType044* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_PortadorOcorrencia* PassThroughPortadorOcorrencia(VALTANODadosDF_PortadorOcorrencia* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType045* PassThroughNativeStdType045(NativeLayouts.NativeStdType045* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// VALTANODadosPersonalizacaoCores lacks the DF_ part of most names here, but its helper
    /// behaves the same way and returns the address unchanged.
    /// </summary>
    internal static VALTANODadosPersonalizacaoCores* PassThroughPersonalizacaoCores(VALTANODadosPersonalizacaoCores* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType046* PassThroughNativeStdType046(NativeLayouts.NativeStdType046* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ScriptErro pointer. No data is copied out, so later changes to
    /// the record show through the returned pointer.
    /// </summary>
    internal static VALTANODadosDF_ScriptErro* PassThroughScriptErro(VALTANODadosDF_ScriptErro* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType047* PassThroughNativeStdType047(NativeLayouts.NativeStdType047* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ScriptPrecoVendaIndice* PassThroughScriptPrecoVendaIndice(VALTANODadosDF_ScriptPrecoVendaIndice* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType048* PassThroughNativeStdType048(NativeLayouts.NativeStdType048* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_GradeContabilContabilizacao. Null in gives null out.
    /// </summary>
    internal static VALTANODadosDF_GradeContabilContabilizacao* PassThroughGradeContabilContabilizacao(VALTANODadosDF_GradeContabilContabilizacao* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType049* PassThroughNativeStdType049(NativeLayouts.NativeStdType049* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ImportacaoLinhaFormatoV3 pointer. The ImportacaoItemFormatoV3
    /// helper below is separate and uses its own type.
    /// </summary>
    internal static VALTANODadosDF_ImportacaoLinhaFormatoV3* PassThroughImportacaoLinhaFormatoV3(VALTANODadosDF_ImportacaoLinhaFormatoV3* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType050* PassThroughNativeStdType050(NativeLayouts.NativeStdType050* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ImportacaoItemFormatoV3* PassThroughImportacaoItemFormatoV3(VALTANODadosDF_ImportacaoItemFormatoV3* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType051* PassThroughNativeStdType051(NativeLayouts.NativeStdType051* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// VALTANODadosDF_DalteRelrencial passes through as the same address, with no read of the
    /// pointee.
    /// </summary>
    internal static VALTANODadosDF_DalteRelrencial* PassThroughDalteRelrencial(VALTANODadosDF_DalteRelrencial* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType052* PassThroughNativeStdType052(NativeLayouts.NativeStdType052* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_PlanoAlternativo. PlanoAlternativoIndex and
    /// DadosPlanoAlternativo each have their own helper with their own pointer type.
    /// </summary>
    internal static VALTANODadosDF_PlanoAlternativo* PassThroughPlanoAlternativo(VALTANODadosDF_PlanoAlternativo* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType053* PassThroughNativeStdType053(NativeLayouts.NativeStdType053* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_PlanoAlternativoIndex* PassThroughPlanoAlternativoIndex(VALTANODadosDF_PlanoAlternativoIndex* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType054* PassThroughNativeStdType054(NativeLayouts.NativeStdType054* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Handle identity: the returned address is the one ReleaseNativeHandleTagged expects as its
    /// second argument.
    /// </summary>
    internal static ATL.NativeHandle* PassThroughNativeHandle(ATL.NativeHandle* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// Sends only _Ptr to the native ReleaseNativeHandle entry. The tag is neither dereferenced nor
    /// passed on, so its value, null included, does not affect what is released.
    /// </summary>
    internal static void ReleaseNativeHandleTagged(NativeLayouts.NativeStdType055* tag, ATL.NativeHandle* _Ptr)
    {
        // Because ReleaseNativeHandle is declared with SetLastError = true, the last-error value
        // left by the native side can be read with Marshal.GetLastWin32Error right after this
        // returns, before another interop call overwrites it.
        Module1.ReleaseNativeHandle(_Ptr);
    }
    
    internal static NativeLayouts.NativeStdType055* PassThroughNativeStdType055(NativeLayouts.NativeStdType055* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_DadosPlanoAlternativo pointer unchanged.
    /// </summary>
    internal static VALTANODadosDF_DadosPlanoAlternativo* PassThroughDadosPlanoAlternativo(VALTANODadosDF_DadosPlanoAlternativo* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType056* PassThroughNativeStdType056(NativeLayouts.NativeStdType056* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.NativeStdType057* PassThroughNativeStdType057(NativeLayouts.NativeStdType057* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_ConsultaContas. Writes through the result land in the caller's
    /// record.
    /// </summary>
    internal static VALTANODadosDF_ConsultaContas* PassThroughConsultaContas(VALTANODadosDF_ConsultaContas* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType058* PassThroughNativeStdType058(NativeLayouts.NativeStdType058* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_PlanoEmpresarial pointer as given.
    /// </summary>
    internal static VALTANODadosDF_PlanoEmpresarial* PassThroughPlanoEmpresarial(VALTANODadosDF_PlanoEmpresarial* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType059* PassThroughNativeStdType059(NativeLayouts.NativeStdType059* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.NativeStdType060* PassThroughNativeStdType060(NativeLayouts.NativeStdType060* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_Feriado. A sequence of entries is walked by struct-size steps,
    /// and this method sets no bound on that walk.
    /// </summary>
    internal static VALTANODadosDF_Feriado* PassThroughFeriado(VALTANODadosDF_Feriado* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType061* PassThroughNativeStdType061(NativeLayouts.NativeStdType061* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ConsultaFiliais pointer. No ownership changes hands.
    /// </summary>
    internal static VALTANODadosDF_ConsultaFiliais* PassThroughConsultaFiliais(VALTANODadosDF_ConsultaFiliais* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType062* PassThroughNativeStdType062(NativeLayouts.NativeStdType062* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.NativeStdType063* PassThroughNativeStdType063(NativeLayouts.NativeStdType063* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_ImagemRadarWeb. Any buffer the record refers to is not touched
    /// here.
    /// </summary>
    internal static VALTANODadosDF_ImagemRadarWeb* PassThroughImagemRadarWeb(VALTANODadosDF_ImagemRadarWeb* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType064* PassThroughNativeStdType064(NativeLayouts.NativeStdType064* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_InfoModuloWKBanco* PassThroughInfoModuloWKBanco(VALTANODadosDF_InfoModuloWKBanco* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType065* PassThroughNativeStdType065(NativeLayouts.NativeStdType065* _Arg)
    {
        return _Arg;
    }
    
    internal static NativeLayouts.NativeStdType066* PassThroughNativeStdType066(NativeLayouts.NativeStdType066* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_Relacionamentos pointer unchanged, null included.
    /// </summary>
    internal static VALTANODadosDF_Relacionamentos* PassThroughRelacionamentos(VALTANODadosDF_Relacionamentos* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType067* PassThroughNativeStdType067(NativeLayouts.NativeStdType067* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_Compartilhamento* PassThroughCompartilhamento(VALTANODadosDF_Compartilhamento* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType068* PassThroughNativeStdType068(NativeLayouts.NativeStdType068* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_HistoricoCNAE. The history records that follow share this
    /// pattern.
    /// </summary>
    internal static VALTANODadosDF_HistoricoCNAE* PassThroughHistoricoCNAE(VALTANODadosDF_HistoricoCNAE* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType069* PassThroughNativeStdType069(NativeLayouts.NativeStdType069* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_HistoricoFormaTributacao* PassThroughHistoricoFormaTributacao(VALTANODadosDF_HistoricoFormaTributacao* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType070* PassThroughNativeStdType070(NativeLayouts.NativeStdType070* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_FilialResponsavel* PassThroughFilialResponsavel(VALTANODadosDF_FilialResponsavel* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType071* PassThroughNativeStdType071(NativeLayouts.NativeStdType071* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_FilialOrgaoPublico* PassThroughFilialOrgaoPublico(VALTANODadosDF_FilialOrgaoPublico* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType072* PassThroughNativeStdType072(NativeLayouts.NativeStdType072* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_HistoricoOptanteSimples* PassThroughHistoricoOptanteSimples(VALTANODadosDF_HistoricoOptanteSimples* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType073* PassThroughNativeStdType073(NativeLayouts.NativeStdType073* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_Filial pointer. Field offsets come from the managed struct
    /// definition.
    /// </summary>
    internal static VALTANODadosDF_Filial* PassThroughFilial(VALTANODadosDF_Filial* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType074* PassThroughNativeStdType074(NativeLayouts.NativeStdType074* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ContribuinteSubs* PassThroughContribuinteSubs(VALTANODadosDF_ContribuinteSubs* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType075* PassThroughNativeStdType075(NativeLayouts.NativeStdType075* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_PLP. The PLPItem helper below returns its own type, so an item
    /// pointer is not the same type as this header pointer.
    /// </summary>
    internal static VALTANODadosDF_PLP* PassThroughPLP(VALTANODadosDF_PLP* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType076* PassThroughNativeStdType076(NativeLayouts.NativeStdType076* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_PLPItem* PassThroughPLPItem(VALTANODadosDF_PLPItem* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType077* PassThroughNativeStdType077(NativeLayouts.NativeStdType077* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_DadosObjetoPostal* PassThroughDadosObjetoPostal(VALTANODadosDF_DadosObjetoPostal* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType078* PassThroughNativeStdType078(NativeLayouts.NativeStdType078* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_EtiquetaPostagem* PassThroughEtiquetaPostagem(VALTANODadosDF_EtiquetaPostagem* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType079* PassThroughNativeStdType079(NativeLayouts.NativeStdType079* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ContratoCorreios pointer as received, with no copy.
    /// </summary>
    internal static VALTANODadosDF_ContratoCorreios* PassThroughContratoCorreios(VALTANODadosDF_ContratoCorreios* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType080* PassThroughNativeStdType080(NativeLayouts.NativeStdType080* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_DadosEtiquetaCorreio* PassThroughDadosEtiquetaCorreio(VALTANODadosDF_DadosEtiquetaCorreio* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType081* PassThroughNativeStdType081(NativeLayouts.NativeStdType081* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_OrigemEtiquetaCorreio* PassThroughOrigemEtiquetaCorreio(VALTANODadosDF_OrigemEtiquetaCorreio* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType082* PassThroughNativeStdType082(NativeLayouts.NativeStdType082* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_CodigoBarras_Item. Items reached as p[i] step by the struct
    /// size.
    /// </summary>
    internal static VALTANODadosDF_CodigoBarras_Item* PassThroughCodigoBarrasItem(VALTANODadosDF_CodigoBarras_Item* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType083* PassThroughNativeStdType083(NativeLayouts.NativeStdType083* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ConsultaCategorias* PassThroughConsultaCategorias(VALTANODadosDF_ConsultaCategorias* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType084* PassThroughNativeStdType084(NativeLayouts.NativeStdType084* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// NativeObjectId identity. Its result is the pointer type ReleaseNativeObjectIdTagged below
    /// accepts.
    /// </summary>
    internal static NativeObjectId* PassThroughNativeObjectId(NativeObjectId* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// Hands the NativeObjectId address to Module1.ugb. As in the handle variant, the tag is not
    /// forwarded and not read.
    /// </summary>
    internal static void ReleaseNativeObjectIdTagged(NativeLayouts.NativeStdType085* tag, NativeObjectId* _Ptr)
    {
        // The cast to NativeLayouts.MouseInfo* changes only the pointer's static type, not its
        // value, so ugb receives the same address. Any field it reads comes from the
        // NativeObjectId memory at MouseInfo offsets.
        Module1.ugb((NativeLayouts.MouseInfo*)_Ptr);
    }
    
    internal static NativeLayouts.NativeStdType085* PassThroughNativeStdType085(NativeLayouts.NativeStdType085* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ConsultaProdutos pointer unchanged.
    /// </summary>
    internal static VALTANODadosDF_ConsultaProdutos* PassThroughConsultaProdutos(VALTANODadosDF_ConsultaProdutos* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType086* PassThroughNativeStdType086(NativeLayouts.NativeStdType086* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ConsultaItensGrade* PassThroughConsultaItensGrade(VALTANODadosDF_ConsultaItensGrade* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType087* PassThroughNativeStdType087(NativeLayouts.NativeStdType087* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ConsultaServicos* PassThroughConsultaServicos(VALTANODadosDF_ConsultaServicos* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType088* PassThroughNativeStdType088(NativeLayouts.NativeStdType088* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ConsultaTabelasPrecos* PassThroughConsultaTabelasPrecos(VALTANODadosDF_ConsultaTabelasPrecos* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType089* PassThroughNativeStdType089(NativeLayouts.NativeStdType089* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_VigenciaServico. The product and grade-item variants that follow
    /// use separate pointer types.
    /// </summary>
    internal static VALTANODadosDF_VigenciaServico* PassThroughVigenciaServico(VALTANODadosDF_VigenciaServico* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType090* PassThroughNativeStdType090(NativeLayouts.NativeStdType090* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_VigenciaProduto* PassThroughVigenciaProduto(VALTANODadosDF_VigenciaProduto* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType091* PassThroughNativeStdType091(NativeLayouts.NativeStdType091* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_VigenciaGradeItem* PassThroughVigenciaGradeItem(VALTANODadosDF_VigenciaGradeItem* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType092* PassThroughNativeStdType092(NativeLayouts.NativeStdType092* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_PonteirosItensGrade pointer itself. Nothing it points to is
    /// followed.
    /// </summary>
    internal static VALTANODadosDF_PonteirosItensGrade* PassThroughPonteirosItensGrade(VALTANODadosDF_PonteirosItensGrade* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType093* PassThroughNativeStdType093(NativeLayouts.NativeStdType093* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_RegFornecimento* PassThroughRegFornecimento(VALTANODadosDF_RegFornecimento* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType094* PassThroughNativeStdType094(NativeLayouts.NativeStdType094* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_KeyComposicaoProduto* PassThroughKeyComposicaoProduto(VALTANODadosDF_KeyComposicaoProduto* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType095* PassThroughNativeStdType095(NativeLayouts.NativeStdType095* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_GradeItem, with no bounds or null checks.
    /// </summary>
    internal static VALTANODadosDF_GradeItem* PassThroughGradeItem(VALTANODadosDF_GradeItem* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType096* PassThroughNativeStdType096(NativeLayouts.NativeStdType096* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ServicoInfoFiscalFilial* PassThroughServicoInfoFiscalFilial(VALTANODadosDF_ServicoInfoFiscalFilial* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType097* PassThroughNativeStdType097(NativeLayouts.NativeStdType097* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_AliquotasISS* PassThroughAliquotasISS(VALTANODadosDF_AliquotasISS* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType098* PassThroughNativeStdType098(NativeLayouts.NativeStdType098* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_InfoExtraFilialProduto* PassThroughInfoExtraFilialProduto(VALTANODadosDF_InfoExtraFilialProduto* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType099* PassThroughNativeStdType099(NativeLayouts.NativeStdType099* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_AliquotaIPI* PassThroughAliquotaIPI(VALTANODadosDF_AliquotaIPI* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType100* PassThroughNativeStdType100(NativeLayouts.NativeStdType100* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ProdutoAliquotaPISCOFINSFilial pointer. Rates stored in the
    /// record are neither read nor converted.
    /// </summary>
    internal static VALTANODadosDF_ProdutoAliquotaPISCOFINSFilial* PassThroughProdutoAliquotaPISCOFINSFilial(VALTANODadosDF_ProdutoAliquotaPISCOFINSFilial* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType101* PassThroughNativeStdType101(NativeLayouts.NativeStdType101* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ProdutoIncidenciaPisCofins* PassThroughProdutoIncidenciaPisCofins(VALTANODadosDF_ProdutoIncidenciaPisCofins* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType102* PassThroughNativeStdType102(NativeLayouts.NativeStdType102* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ProdutoInfoFiscalFilial* PassThroughProdutoInfoFiscalFilial(VALTANODadosDF_ProdutoInfoFiscalFilial* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType103* PassThroughNativeStdType103(NativeLayouts.NativeStdType103* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ProdutoAliquotaICMS* PassThroughProdutoAliquotaICMS(VALTANODadosDF_ProdutoAliquotaICMS* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType104* PassThroughNativeStdType104(NativeLayouts.NativeStdType104* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_DimensoesProduto. Numeric fields keep their native encoding
    /// because nothing is marshaled here.
    /// </summary>
    internal static VALTANODadosDF_DimensoesProduto* PassThroughDimensoesProduto(VALTANODadosDF_DimensoesProduto* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType105* PassThroughNativeStdType105(NativeLayouts.NativeStdType105* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_EmbalagemFormato* PassThroughEmbalagemFormato(VALTANODadosDF_EmbalagemFormato* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType106* PassThroughNativeStdType106(NativeLayouts.NativeStdType106* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ClassEmpresarialProdServ* PassThroughClassEmpresarialProdServ(VALTANODadosDF_ClassEmpresarialProdServ* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType107* PassThroughNativeStdType107(NativeLayouts.NativeStdType107* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_RateioContaEmpresarial* PassThroughRateioContaEmpresarial(VALTANODadosDF_RateioContaEmpresarial* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType108* PassThroughNativeStdType108(NativeLayouts.NativeStdType108* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_KeyKitProdutos* PassThroughKeyKitProdutos(VALTANODadosDF_KeyKitProdutos* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType109* PassThroughNativeStdType109(NativeLayouts.NativeStdType109* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_KeyItemKitProdutos* PassThroughKeyItemKitProdutos(VALTANODadosDF_KeyItemKitProdutos* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType110* PassThroughNativeStdType110(NativeLayouts.NativeStdType110* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_TaxaConversaoProduto pointer unchanged. No conversion rate is
    /// applied by this call.
    /// </summary>
    internal static VALTANODadosDF_TaxaConversaoProduto* PassThroughTaxaConversaoProduto(VALTANODadosDF_TaxaConversaoProduto* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType111* PassThroughNativeStdType111(NativeLayouts.NativeStdType111* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ReferenciaGradeProduto* PassThroughReferenciaGradeProduto(VALTANODadosDF_ReferenciaGradeProduto* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType112* PassThroughNativeStdType112(NativeLayouts.NativeStdType112* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_CadDocDescItemDANFE* PassThroughCadDocDescItemDANFE(VALTANODadosDF_CadDocDescItemDANFE* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType113* PassThroughNativeStdType113(NativeLayouts.NativeStdType113* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_Endereco. Any text fields inside stay in whatever form the
    /// native layout holds them.
    /// </summary>
    internal static VALTANODadosDF_Endereco* PassThroughEndereco(VALTANODadosDF_Endereco* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType114* PassThroughNativeStdType114(NativeLayouts.NativeStdType114* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_Contato* PassThroughContato(VALTANODadosDF_Contato* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType115* PassThroughNativeStdType115(NativeLayouts.NativeStdType115* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ConsultaEstados* PassThroughConsultaEstados(VALTANODadosDF_ConsultaEstados* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType116* PassThroughNativeStdType116(NativeLayouts.NativeStdType116* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_CFRT_RadarWeb pointer as received.
    /// </summary>
    internal static VALTANODadosDF_CFRT_RadarWeb* PassThroughCFRTRadarWeb(VALTANODadosDF_CFRT_RadarWeb* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType117* PassThroughNativeStdType117(NativeLayouts.NativeStdType117* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ConsultaRequisitantes* PassThroughConsultaRequisitantes(VALTANODadosDF_ConsultaRequisitantes* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType118* PassThroughNativeStdType118(NativeLayouts.NativeStdType118* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ConsultaDepartamentos* PassThroughConsultaDepartamentos(VALTANODadosDF_ConsultaDepartamentos* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType119* PassThroughNativeStdType119(NativeLayouts.NativeStdType119* _Arg)
    {
        return _Arg;
    }
    
    internal static VALTANODadosDF_ConsultaCompradores* PassThroughConsultaCompradores(VALTANODadosDF_ConsultaCompradores* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType120* PassThroughNativeStdType120(NativeLayouts.NativeStdType120* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Identity for VALTANODadosDF_RWFArquivo. No file or buffer referred to by the record is
    /// opened or read here.
    /// </summary>
    internal static VALTANODadosDF_RWFArquivo* PassThroughRWFArquivo(VALTANODadosDF_RWFArquivo* _Ptr)
    {
        return _Ptr;
    }
    
    internal static NativeLayouts.NativeStdType121* PassThroughNativeStdType121(NativeLayouts.NativeStdType121* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Returns the VALTANODadosDF_ConsultaVendedores pointer. Ownership and lifetime stay with the
    /// caller.
    /// </summary>
    internal static VALTANODadosDF_ConsultaVendedores* PassThroughConsultaVendedores(VALTANODadosDF_ConsultaVendedores* _Ptr)
    {
        return _Ptr;
    }
    
    /// <summary>
    /// The last NativeStdType identity helper. Like the others, it returns the argument unchanged
    /// with no read, copy or check.
    /// </summary>
    internal static NativeLayouts.NativeStdType122* PassThroughNativeStdType122(NativeLayouts.NativeStdType122* _Arg)
    {
        return _Arg;
    }
}
