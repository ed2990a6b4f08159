internal partial class Module1
{
	/// <summary>
	/// Returns its argument unchanged. Like the other Identity helpers in this class, it performs
	/// no null check and no dereference, so a null or dangling pointer passes straight through to
	/// the caller.
	/// </summary>
	internal static unsafe NativeStandardLayouts.NativeBlock32Slot24** IdentityAxtPtrPtr(NativeStandardLayouts.NativeBlock32Slot24** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock40Slot25** IdentityAxuPtrPtr(NativeStandardLayouts.NativeBlock40Slot25** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The PtrToVoid helpers only widen a typed pointer to void*. The address stays the same, and
	/// no size or type information travels with it, so the receiver must know the real element type
	/// on its own.
	/// </summary>
	internal static unsafe void* AxuPtrPtrToVoid(NativeStandardLayouts.NativeBlock40Slot25** _It)
	{
		return _It;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock40Slot25** IdentityAxuArgPtrPtr(NativeStandardLayouts.NativeBlock40Slot25** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.CvHandle* IdentityCvPtr(NativeStandardLayouts.CvHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot21** IdentityAxvPtrPtr(NativeStandardLayouts.NativeBlock32Slot21** _Val)
	{
		return _Val;
	}

	internal static unsafe void* AxvPtrPtrToVoid(NativeStandardLayouts.NativeBlock32Slot21** _It)
	{
		return _It;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot21** IdentityAxvArgPtrPtr(NativeStandardLayouts.NativeBlock32Slot21** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot23** IdentityAxwPtrPtr(NativeStandardLayouts.NativeBlock32Slot23** _Val)
	{
		return _Val;
	}

	internal static unsafe void* AxwPtrPtrToVoid(NativeStandardLayouts.NativeBlock32Slot23** _It)
	{
		return _It;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot23** IdentityAxwArgPtrPtr(NativeStandardLayouts.NativeBlock32Slot23** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot22** IdentityAxxPtrPtr(NativeStandardLayouts.NativeBlock32Slot22** _Val)
	{
		return _Val;
	}

	internal static unsafe void* AxxPtrPtrToVoid(NativeStandardLayouts.NativeBlock32Slot22** _It)
	{
		return _It;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot22** IdentityAxxArgPtrPtr(NativeStandardLayouts.NativeBlock32Slot22** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot20** IdentityAxyPtrPtr(NativeStandardLayouts.NativeBlock32Slot20** _Val)
	{
		return _Val;
	}

	internal static unsafe void* AxyPtrPtrToVoid(NativeStandardLayouts.NativeBlock32Slot20** _It)
	{
		return _It;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot20** IdentityAxyArgPtrPtr(NativeStandardLayouts.NativeBlock32Slot20** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot33** IdentityAyaPtrPtr(NativeStandardLayouts.NativeBlock32Slot33** _Val)
	{
		return _Val;
	}

	internal static unsafe void* AyaPtrPtrToVoid(NativeStandardLayouts.NativeBlock32Slot33** _It)
	{
		return _It;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock32Slot33** IdentityAyaArgPtrPtr(NativeStandardLayouts.NativeBlock32Slot33** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns its argument unchanged. This is the counterpart of DereferenceAcaoPtrPtr, which
	/// instead reads one level through a pointer-to-pointer.
	/// </summary>
	internal static unsafe __MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001* IdentityAcaoPtr(__MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Reads the pointer stored at _Val and returns it. _Val itself must be non-null and readable;
	/// the pointer it holds may be null and is returned as is.
	/// </summary>
	internal static unsafe __MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001* DereferenceAcaoPtrPtr(__MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001** _Val)
	{
		return *_Val;
	}

	internal static unsafe uint* IdentityUintPtr(uint* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe uint* DereferenceUintPtrPtr(uint** _Val)
	{
		return *_Val;
	}

	internal static unsafe int* IdentityIntPtr(int* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe int* DereferenceIntPtrPtr(int** _Val)
	{
		return *_Val;
	}

	internal static unsafe byte* IdentityBytePtr(byte* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe byte* DereferenceBytePtrPtr(byte** _Val)
	{
		return *_Val;
	}

	internal static unsafe NativeStandardLayouts.AanHandle* IdentityAanPtr(NativeStandardLayouts.AanHandle* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The body is empty: neither argument is read or written. The same holds for every NoOp method
	/// in this class, so passing null to any of them has no effect.
	/// </summary>
	internal static unsafe void NoOpAoeAan(NativeStandardLayouts.AoeHandle* __unnamed000, NativeStandardLayouts.AanHandle* _Ptr)
	{
	}

	/// <summary>
	/// Swaps in a new pointer and hands back the old one. The old value is read first so it can be
	/// returned, then *_New_val is reinterpreted from void* to the node type and stored. If *_Val
	/// held 0x1000 and *_New_val held 0x2000, *_Val ends as 0x2000 and the result is 0x1000. Both
	/// arguments must be readable, and _Val writable.
	/// </summary>
	internal static unsafe NativeStandardLayouts.NativeBlock40Slot25* ExchangeAxuPointer(NativeStandardLayouts.NativeBlock40Slot25** _Val, void** _New_val)
	{
		NativeStandardLayouts.NativeBlock40Slot25* result = *_Val;
		*_Val = (NativeStandardLayouts.NativeBlock40Slot25*)*_New_val;
		return result;
	}

	/// <summary>
	/// Writes _Pnode into the first pointer-sized slot of h and returns h so the call can be
	/// chained. _Plist is accepted but never read.
	/// </summary>
	internal static unsafe NativeStandardLayouts.NativeBlock8Slot48* InitBkhFromNode(NativeStandardLayouts.NativeBlock8Slot48* h, NativeStandardLayouts.NativeBlock40Slot25* _Pnode, NativeStandardLayouts.NativeBlock16Slot56* _Plist)
	{
		*(NativeStandardLayouts.NativeBlock40Slot25**)h = _Pnode;
		return h;
	}

	/// <summary>
	/// Orders two _WKModulo values by the signed int in their first four bytes only. For example,
	/// leading values -3 and 5 give true, while equal leading values give false both ways. Later
	/// bytes never affect the result.
	/// </summary>
	internal static unsafe bool LessModulo(NativeStandardLayouts.AofHandle* h, _WKModulo* _Left, _WKModulo* _Right)
	{
		return *(int*)_Left < *(int*)_Right;
	}

	/// <summary>
	/// The Cast helpers reinterpret one handle pointer as another layout at the same address. No
	/// offset is applied and nothing is checked, so the source object must really start with the
	/// target layout.
	/// </summary>
	internal static unsafe NativeStandardLayouts.NativeBlock16Slot56* CastAaoToAod(NativeStandardLayouts.aao* h)
	{
		return (NativeStandardLayouts.NativeBlock16Slot56*)h;
	}

	internal static unsafe NativeStandardLayouts.AofHandle* CastAaoToAof(NativeStandardLayouts.aao* h)
	{
		return (NativeStandardLayouts.AofHandle*)h;
	}

	internal static unsafe NativeStandardLayouts.AofHandle* CastAxlToAof(NativeStandardLayouts.axl* h)
	{
		return (NativeStandardLayouts.AofHandle*)h;
	}

	internal static unsafe __MIDL___MIDL_itf_DALDADEXPersonaliza_0000_0000_0009* IdentityPersonalizaPtr(__MIDL___MIDL_itf_DALDADEXPersonaliza_0000_0000_0009* _Val)
	{
		return _Val;
	}

	internal static unsafe void NoOpAnjPersonaliza(NativeStandardLayouts.anj* __unnamed000, __MIDL___MIDL_itf_DALDADEXPersonaliza_0000_0000_0009* _Ptr)
	{
	}

	internal static unsafe __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0008* IdentityMiddleware8Ptr(__MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0008* _Val)
	{
		return _Val;
	}

	internal static unsafe void NoOpAopMiddleware8(NativeStandardLayouts.aop* __unnamed000, __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0008* _Ptr)
	{
	}

	internal static unsafe __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0011* IdentityMiddleware11Ptr(__MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0011* _Val)
	{
		return _Val;
	}

	internal static unsafe void NoOpAosMiddleware11(NativeStandardLayouts.aos* __unnamed000, __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0011* _Ptr)
	{
	}

	internal static unsafe __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0010* IdentityMiddleware10Ptr(__MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0010* _Val)
	{
		return _Val;
	}

	internal static unsafe void NoOpAovMiddleware10(NativeStandardLayouts.aov* __unnamed000, __MIDL___MIDL_itf_DALDADEXMiddleware_0000_0000_0010* _Ptr)
	{
	}

	internal static unsafe __MIDL___MIDL_itf_CNSFil_0000_0000_0006* IdentityCnsFilPtr(__MIDL___MIDL_itf_CNSFil_0000_0000_0006* _Val)
	{
		return _Val;
	}

	internal static unsafe void NoOpAoyCnsFil(NativeStandardLayouts.aoy* __unnamed000, __MIDL___MIDL_itf_CNSFil_0000_0000_0006* _Ptr)
	{
	}

	internal static unsafe uint* IdentityUintPtrArg(uint* _Val)
	{
		return _Val;
	}

	internal static unsafe void NoOpAqmUint(NativeStandardLayouts.aqm* __unnamed000, uint* _Ptr)
	{
	}

	/// <summary>
	/// Reinterprets the handle as a _WKModulo pointer. The result can then be compared with
	/// LessModulo, which reads only its first int.
	/// </summary>
	internal static unsafe _WKModulo* CastAanToModulo(NativeStandardLayouts.AanHandle* _Val)
	{
		return (_WKModulo*)_Val;
	}

	/// <summary>
	/// Copies the pointer value held in *h into *_Obj. Both locations keep the same address
	/// afterwards; nothing is swapped or cleared.
	/// </summary>
	internal static unsafe void AssignAxuPointer(NativeStandardLayouts.NativeBlock40Slot25** _Obj, NativeStandardLayouts.NativeBlock40Slot25** h)
	{
		*_Obj = *h;
	}

	internal static unsafe NativeStandardLayouts.CvHandle* IdentityCvPtrArg(NativeStandardLayouts.CvHandle* _Val)
	{
		return _Val;
	}

	internal static unsafe void* CvPtrToVoid(NativeStandardLayouts.CvHandle* _It)
	{
		return _It;
	}

	internal static unsafe REG_WKDMC* IdentityRegWkdmcPtr(REG_WKDMC* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe _REG_POSICAO_PRODUTOPS* IdentityPosicaoProdutoPtr(_REG_POSICAO_PRODUTOPS* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock16Slot56* IdentityAodPtr(NativeStandardLayouts.NativeBlock16Slot56* _Val)
	{
		return _Val;
	}

	internal static unsafe void* AanPtrToVoid(NativeStandardLayouts.AanHandle* _It)
	{
		return _It;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock40Slot25** IdentityAxuArgPtrPtr2(NativeStandardLayouts.NativeBlock40Slot25** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* ConsultaCepPtrToVoid(VALTANODadosCR_ConsultaCEP* _It)
	{
		return _It;
	}

	internal static unsafe void* ConsultaMoedaBcbPtrToVoid(VALTANODadosCR_ConsultaMoedaBCB* _It)
	{
		return _It;
	}

	internal static unsafe void* ConsultaPagamentoPtrToVoid(VALTANODadosCR_ConsultaPagamento* _It)
	{
		return _It;
	}

	internal static unsafe void* MineradorPeriodicidadePtrToVoid(VALTANODadosCR_MineradorConfiguracaoPeriodicidade* _It)
	{
		return _It;
	}

	internal static unsafe void* ControleBaseBiroPtrToVoid(VALTANODadosCR_ControleBaseDadosBiro* _It)
	{
		return _It;
	}

	internal static unsafe void* CfgExpAutoPtrToVoid(VALTANODadosCR_CfgExpAutoEspecifico* _It)
	{
		return _It;
	}

	internal static unsafe void* AcaoPtrToVoid(VALTANODadosCR_Acao* _It)
	{
		return _It;
	}

	internal static unsafe void* RegWkdmcPtrToVoid(REG_WKDMC* _It)
	{
		return _It;
	}

	internal static unsafe void* AcaoIfacePtrToVoid(__MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001* _It)
	{
		return _It;
	}

	internal static unsafe void* ConfigConsultaTipoPtrToVoid(VALTANODadosCR_ConfiguracaoConsultaTipo* _It)
	{
		return _It;
	}

	internal static unsafe void* ConfigConsultaColunaPtrToVoid(VALTANODadosCR_ConfiguracaoConsultaColuna* _It)
	{
		return _It;
	}

	internal static unsafe void* QuantidadeAreaNotificacaoPtrToVoid(VALTANODadosCR_QuantidadeAreaNegocioNotificacao* _It)
	{
		return _It;
	}

	internal static unsafe void* ConfigNotificacaoAreaPtrToVoid(VALTANODadosCR_ConfiguracaoNotificacaoArea* _It)
	{
		return _It;
	}

	internal static unsafe void* ConfigNotificacaoItemPtrToVoid(VALTANODadosCR_ConfiguracaoNotificacaoItem* _It)
	{
		return _It;
	}

	internal static unsafe void* NotificacaoAreaPtrToVoid(VALTANODadosCR_NotificacaoArea* _It)
	{
		return _It;
	}

	internal static unsafe void* NotificacaoMovimentoPtrToVoid(VALTANODadosCR_NotificacaoMovimento* _It)
	{
		return _It;
	}

	internal static unsafe void* ProcessoFavoritoGrupoPtrToVoid(VALTANODadosCR_ProcessoFavoritoGrupo* _It)
	{
		return _It;
	}

	internal static unsafe void* UintPtrToVoid(uint* _It)
	{
		return _It;
	}

	internal static unsafe void* ConfigCardPtrToVoid(VALTANODadosCR_ConfiguracaoCard* _It)
	{
		return _It;
	}

	internal static unsafe void* CardPtrToVoid(VALTANODadosCR_Card* _It)
	{
		return _It;
	}

	internal static unsafe void* LayoutCardPtrToVoid(VALTANODadosCR_LayoutCard* _It)
	{
		return _It;
	}

	internal static unsafe void* PermissaoCardPtrToVoid(VALTANODadosCR_PermissaoCard* _It)
	{
		return _It;
	}

	internal static unsafe void* ProcessoRecenteMenuPtrToVoid(VALTANODadosCR_ProcessoRecenteMenu* _It)
	{
		return _It;
	}

	internal static unsafe void* MenuPermissaoPtrToVoid(VALTANODadosCR_MenuPermissao* _It)
	{
		return _It;
	}

	internal static unsafe void* MenuItemRelacionamentoPtrToVoid(VALTANODadosCR_MenuItemRelacionamento* _It)
	{
		return _It;
	}

	internal static unsafe void* MenuItemPtrToVoid(VALTANODadosCR_MenuItem* _It)
	{
		return _It;
	}

	internal static unsafe void* IntPtrToVoid(int* _It)
	{
		return _It;
	}

	internal static unsafe void* ParametrosIntegracaoPtrToVoid(VALTANODadosCR_ParametrosIntegracaoAdicional* _It)
	{
		return _It;
	}

	internal static unsafe void* IntegracaoMiddlewareParamPtrToVoid(VALTANODadosCR_IntegracaoMiddlewareParametroAdicional* _It)
	{
		return _It;
	}

	internal static unsafe void* AnalyticsPtrToVoid(VALTANODadosCR_Analytics* _It)
	{
		return _It;
	}

	internal static unsafe void* TextoPtrToVoid(VALTANODadosDF_Texto* _It)
	{
		return _It;
	}

	internal static unsafe void* SheetPtrToVoid(VALTANODadosCR_Sheet* _It)
	{
		return _It;
	}

	internal static unsafe void* BorderPtrToVoid(VALTANODadosCR_Border* _It)
	{
		return _It;
	}

	internal static unsafe void* MergePtrToVoid(VALTANODadosCR_Merge* _It)
	{
		return _It;
	}

	internal static unsafe void* CellPtrToVoid(VALTANODadosCR_Cell* _It)
	{
		return _It;
	}

	internal static unsafe void* PersonalizacaoBaseConsolidadaPtrToVoid(VALTANODadosCR_PersonalizacaoBaseConsolidada* _It)
	{
		return _It;
	}

	internal static unsafe void* ControlePersonalizacaoPtrToVoid(VALTANODadosCR_ControlePersonalizacao* _It)
	{
		return _It;
	}

	internal static unsafe void* PerfilF4OrdenacaoPtrToVoid(VALTANODadosCR_PerfilUsuarioF4Ordenacao* _It)
	{
		return _It;
	}

	internal static unsafe void* PerfilTelaSplitterPtrToVoid(VALTANODadosCR_PerfilUsuarioTelaSplitter* _It)
	{
		return _It;
	}

	internal static unsafe void* PerfilTelaConfiguracaoPtrToVoid(VALTANODadosCR_PerfilUsuarioTelaConfiguracao* _It)
	{
		return _It;
	}

	internal static unsafe void* PerfilGridColunaPtrToVoid(VALTANODadosCR_PerfilUsuarioGridColuna* _It)
	{
		return _It;
	}

	internal static unsafe void* IEVinculoCampoPtrToVoid(VALTANODadosDF_IEVinculoCampo* _It)
	{
		return _It;
	}

	internal static unsafe void* TotalizaFciProdutoPtrToVoid(VALTANODadosES_TotalizaFCIProduto* _It)
	{
		return _It;
	}

	internal static unsafe void* PosicaoProdutoPtrToVoid(_REG_POSICAO_PRODUTOPS* _It)
	{
		return _It;
	}

	internal static unsafe void* RateioDalteRelrencialPtrToVoid(VALTANODadosDF_RateioDalteRelrencial* _It)
	{
		return _It;
	}

	internal static unsafe void* SugestaoClassificacaoPtrToVoid(VALTANODadosDF_SugestaoClassificacaoPrioridade* _It)
	{
		return _It;
	}

	internal static unsafe void* BytePtrToVoid(byte* _It)
	{
		return _It;
	}

	internal static unsafe void* GradeTesourariaPtrToVoid(VALTANODadosDF_GradeTesouraria* _It)
	{
		return _It;
	}

	/// <summary>
	/// Forwards bRegister to oux together with eeh and the fixed selector 101u and a zero trailing
	/// argument, then returns oux's int result unchanged.
	/// </summary>
	internal static unsafe int RegisterServer(int bRegister)
	{
		return oux(eeh, 101u, bRegister, 0L);
	}

	/// <summary>
	/// Passes all five assertion arguments through to nqd unchanged, with a leading 0L. The other
	/// ReportAssert methods follow the same shape and differ only in the target they call.
	/// </summary>
	internal static unsafe void ReportAssertExpression(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nqd(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	internal static unsafe void ReportAssertFunction(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nqj(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	internal static unsafe void ReportAssertFile(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nqp(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	internal static unsafe void ReportAssertLine(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nqv(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	internal static unsafe void ReportAssertCount(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nrb(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	internal static unsafe void ReportAssertTrace(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nrh(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	/// <summary>
	/// Chooses the path by whether pv is null. A non-null pv goes to ntj with the caller's riid and
	/// ppv. A null pv goes to ntk with 0L in its place. Either way, the status from the chosen call
	/// is returned unchanged and ppv is filled only by that callee.
	/// </summary>
	internal static unsafe int QueryInterfaceDispatch(void* pv, _GUID* riid, void** ppv)
	{
		int result2;
		if (pv != null)
		{
			int result = ntj(pv, riid, ppv);
			result2 = result;
		}
		else
		{
			int result = ntk(0L, riid, ppv);
			result2 = result;
		}
		return result2;
	}

	/// <summary>
	/// Reports whether the first eight bytes of the handle are non-zero. The byte staging step only
	/// converts the comparison back to bool, so a stored pointer of 0 yields false and any other
	/// value yields true.
	/// </summary>
	internal static unsafe bool HasValue(NativeStandardLayouts.BxkHandle* h)
	{
		byte b = (byte)(*(long*)h != 0L ? 1 : 0);
		return b != 0;
	}

	/// <summary>
	/// Reads the CBaseDepartamentoFuncionario pointer from the first slot of the handle without
	/// clearing it. The handle keeps that pointer, unlike ReleaseBxkPointer. GetBxkPointerAlt below
	/// does exactly the same.
	/// </summary>
	internal static unsafe CBaseDepartamentoFuncionario* GetBxkPointer(NativeStandardLayouts.BxkHandle* h)
	{
		return *(CBaseDepartamentoFuncionario**)h;
	}

	internal static unsafe CBaseDepartamentoFuncionario* GetBxkPointerAlt(NativeStandardLayouts.BxkHandle* h)
	{
		return *(CBaseDepartamentoFuncionario**)h;
	}

	/// <summary>
	/// Returns a fixed negative HRESULT without reading any argument and without writing
	/// pbTeveMovimentacao. Callers must test the result before they use that output.
	/// </summary>
	internal static unsafe int QueryMovimentacaoCadastro(bxl* h, uint eTipoCadastro, uint ulPonteiroCadastro, int* pbTeveMovimentacao)
	{
		return -2147467263;
	}

	/// <summary>
	/// Like QueryMovimentacaoCadastro, this returns the same fixed negative result and leaves
	/// listaDadosAlteracao untouched. QueryDadosAlteracaoRegistro below behaves the same for its
	/// list.
	/// </summary>
	internal static unsafe int QueryDadosAlteracaoPonteiro(bxl* h, uint ulPonteiro, bxm* listaDadosAlteracao)
	{
		return -2147467263;
	}

	internal static unsafe int QueryDadosAlteracaoRegistro(bxl* h, REG_WKDMC* regDMC, bxm* listaDadosAlteracao)
	{
		return -2147467263;
	}

	internal static unsafe void ReportAssertDebug(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nry(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	/// <summary>
	/// Calls Sleep(0), which gives up the rest of the current time slice to ready threads without a
	/// timed wait. It then sets *pbOK to 1 and returns 0. pbOK must be a valid writable pointer,
	/// because it is dereferenced without a check. h is ignored.
	/// </summary>
	internal static unsafe int SleepAndSetOk(bxl* h, int* pbOK)
	{
		Sleep(0u);
		*pbOK = 1;
		return 0;
	}

	internal static unsafe void ReportAssertWarning(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nsh(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	internal static unsafe void ReportAssertError(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nsr(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	/// <summary>
	/// Stores _This in the first pointer slot of the handle and returns the handle. InitByjFromThis
	/// and InitBylFromByj further down follow the same single-store pattern.
	/// </summary>
	internal static unsafe BxtHandle* InitBxtFromThis(BxtHandle* h, bxl* _This)
	{
		*(bxl**)h = _This;
		return h;
	}

	/// <summary>
	/// Always returns a null sbyte pointer. Callers can use it where a missing string argument is
	/// wanted.
	/// </summary>
	internal static unsafe sbyte* NullSbytePtr()
	{
		return null;
	}

	/// <summary>
	/// Hands the buffer to nui through a BxyBuffer view of the same address. The layout is assumed
	/// to begin the way ReleaseBxyBuffer expects.
	/// </summary>
	internal static unsafe void ReleaseBxmBuffer(bxm* h)
	{
		nui((NativeStandardLayouts.BxyBuffer*)h);
	}

	/// <summary>
	/// Passes the same address twice, once as the container block and once as its allocator. This
	/// implies the allocator view and the block view share one object. ClearBckContainer does the
	/// same for BckContainer.
	/// </summary>
	internal static unsafe void ClearAfdContainer(NativeStandardLayouts.AfdHandle* h)
	{
		nvx((NativeStandardLayouts.NativeBlock16Slot63*)h, (NativeStandardLayouts.BclAllocator*)h);
	}

	/// <summary>
	/// Indexes a contiguous array of 72-byte records. The first eight bytes of the buffer are read
	/// as the base address, and _Pos * 72 is added. For example, with base 0x5000 and _Pos 3, the
	/// result is 0x5000 + 216 = 0x50D8. _Pos is not checked against any size, and the base must
	/// already point at live storage.
	/// </summary>
	internal static unsafe VALTANODadosCR_Alteracao* GetAlteracaoAt(NativeStandardLayouts.BxyBuffer* h, ulong _Pos)
	{
		return (VALTANODadosCR_Alteracao*)(*(long*)h + (long)(_Pos * 72ul));
	}

	internal static unsafe void ReleaseBxyBuffer(NativeStandardLayouts.BxyBuffer* h)
	{
		nui(h);
	}

	internal static unsafe NativeStandardLayouts.BydHandle* CastBycToByd(NativeStandardLayouts.BycHandle* h)
	{
		return (NativeStandardLayouts.BydHandle*)h;
	}

	internal static unsafe void ClearBckContainer(NativeStandardLayouts.BckContainer* h)
	{
		nvx((NativeStandardLayouts.NativeBlock16Slot63*)h, (NativeStandardLayouts.BclAllocator*)h);
	}

	internal static unsafe IClassFactory* IdentityClassFactoryPtr(IClassFactory* h)
	{
		return h;
	}

	internal static unsafe NativeStandardLayouts.ByhAllocator* IdentityByhPtr(NativeStandardLayouts.ByhAllocator* h)
	{
		return h;
	}

	/// <summary>
	/// Zeroes only the first four bytes of the handle and returns it. Any remaining bytes are left
	/// as they were.
	/// </summary>
	internal static unsafe ByiHandle* InitByiZero(ByiHandle* h)
	{
		*(int*)h = 0;
		return h;
	}

	internal static unsafe void NoOpByg(BygHandle* h)
	{
	}

	/// <summary>
	/// Returns 0 without reading the handle.
	/// </summary>
	internal static unsafe int ReturnZeroByi(ByiHandle* h)
	{
		return 0;
	}

	internal static unsafe void NoOpByi(ByiHandle* h)
	{
	}

	internal static unsafe NativeStandardLayouts.ByhAllocator* CastBxyToByh(NativeStandardLayouts.BxyBuffer* h)
	{
		return (NativeStandardLayouts.ByhAllocator*)h;
	}

	internal static unsafe ByjHandle* InitByjFromThis(ByjHandle* h, bxl* _This)
	{
		*(bxl**)h = _This;
		return h;
	}

	internal static unsafe void ReportAssertVerify(sbyte* pExpression, sbyte* pFunction, sbyte* pFile, uint Line, ulong __p5)
	{
		nve(0L, pExpression, pFunction, pFile, Line, __p5);
	}

	internal static unsafe BylHandle* InitBylFromByj(BylHandle* h, ByjHandle* n)
	{
		*(ByjHandle**)h = n;
		return h;
	}

	internal static unsafe IWKDF_Departamento_Funcionario* IdentityDepartamentoFuncionarioPtr(IWKDF_Departamento_Funcionario* h)
	{
		return h;
	}

	internal static unsafe IWKUnknown* IdentityUnknownPtr(IWKUnknown* h)
	{
		return h;
	}

	internal static unsafe NativeStandardLayouts.ByhAllocator* CastBymToByh(NativeStandardLayouts.BymHandle* h)
	{
		return (NativeStandardLayouts.ByhAllocator*)h;
	}

	/// <summary>
	/// Stores the pointer returned by nwf into the first slot of the container, passing the
	/// container as its own allocator view. Any pointer already in that slot is overwritten without
	/// being released here.
	/// </summary>
	internal static unsafe void AssignBckFromNwf(NativeStandardLayouts.BckContainer* h)
	{
		*(void**)h = nwf((NativeStandardLayouts.BclAllocator*)h);
	}

	/// <summary>
	/// Tests only whether the handle's first pointer slot is null. The second parameter is never
	/// read, so any value, including null, may be passed.
	/// </summary>
	internal static unsafe bool IsNullBxk(NativeStandardLayouts.BxkHandle* _Left, void* __unnamed001)
	{
		return *(void**)_Left == null;
	}

	/// <summary>
	/// Exchanges *_Val with *_New_val's current pointer and returns the old *_Val. *_New_val itself
	/// is not changed, so both locations hold the same pointer afterwards.
	/// </summary>
	internal static unsafe CBaseDepartamentoFuncionario* ExchangeDepartamentoPointer(CBaseDepartamentoFuncionario** _Val, CBaseDepartamentoFuncionario** _New_val)
	{
		CBaseDepartamentoFuncionario* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	/// <summary>
	/// Clears nCount records of 480 bytes each. Nothing happens when pDataPtr is null or nCount is
	/// 0. For example, nCount 3 clears 1440 bytes starting at pDataPtr, and the caller must own at
	/// least that much.
	/// </summary>
	internal static unsafe void ZeroErropsBuffer(_REG_DF_ERROPS* pDataPtr, ulong nCount)
	{
		if (pDataPtr != null && nCount != 0L)
		{
			memset(pDataPtr, 0, nCount * 480ul);
		}
	}

	/// <summary>
	/// Fills qtd records of 296 bytes each in pDest. It copies from pSrc when pSrc is non-null and
	/// zero-fills otherwise. For example, qtd 2 moves or clears 592 bytes. A null pDest or a qtd of
	/// 0 does nothing. Because memcpy is used, source and destination ranges must not overlap.
	/// </summary>
	internal static unsafe void CopyInicializapsBuffer(_REG_DF_INICIALIZAPS* pDest, _REG_DF_INICIALIZAPS* pSrc, ulong qtd)
	{
		if (pDest != null && qtd != 0L)
		{
			if (pSrc != null)
			{
				memcpy(pDest, pSrc, qtd * 296ul);
			}
			else
			{
				memset(pDest, 0, qtd * 296ul);
			}
		}
	}

	/// <summary>
	/// Same size rule as CopyInicializapsBuffer without a source: nCount records of 296 bytes are
	/// cleared, and a null pointer or zero count skips the call.
	/// </summary>
	internal static unsafe void ZeroInicializapsBuffer(_REG_DF_INICIALIZAPS* pDataPtr, ulong nCount)
	{
		if (pDataPtr != null && nCount != 0L)
		{
			memset(pDataPtr, 0, nCount * 296ul);
		}
	}

	internal static unsafe NativeStandardLayouts.AfdHandle* IdentityAfdPtr(NativeStandardLayouts.AfdHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Clears the stored pointer without releasing what it pointed to. Any object it held must
	/// already be owned elsewhere.
	/// </summary>
	internal static unsafe NativeStandardLayouts.BxkHandle* ResetBxkToNull(NativeStandardLayouts.BxkHandle* h)
	{
		*(void**)h = null;
		return h;
	}

	/// <summary>
	/// Transfers the pointer from _Right into h. The self check matters: without it, assigning a
	/// handle to itself would null its pointer before handing it on. The pointer is detached from
	/// _Right before nro is called, so _Right ends empty whatever nro does with h's previous
	/// content.
	/// </summary>
	internal static unsafe NativeStandardLayouts.BxkHandle* MoveAssignBxk(NativeStandardLayouts.BxkHandle* h, NativeStandardLayouts.BxkHandle* _Right)
	{
		if (h != _Right)
		{
			CBaseDepartamentoFuncionario* ptr = *(CBaseDepartamentoFuncionario**)_Right;
			*(void**)_Right = null;
			nro(h, ptr);
		}
		return h;
	}

	/// <summary>
	/// Reads the first eight bytes as the stored buffer value and passes it to nui only when it is
	/// non-zero, so an empty handle costs nothing. The slot itself is not cleared afterwards.
	/// </summary>
	internal static unsafe void FreeBynBuffer(NativeStandardLayouts.BynHandle* h)
	{
		ulong num = *(ulong*)h;
		if (num != 0L)
		{
			nui(num);
		}
	}

	/// <summary>
	/// Checks the requested capacity against the same bound that MaxBxySize returns before calling
	/// nwm. nwl is reached only for larger requests, and nwm is still called after it in the code
	/// path shown.
	/// </summary>
	internal static unsafe void ReserveBxyCapacity(NativeStandardLayouts.BxyBuffer* h, ulong _Newcapacity)
	{
		if (_Newcapacity > 256204778801521550L)
		{
			nwl();
		}
		nwm(h, _Newcapacity);
	}

	/// <summary>
	/// Forwards the destination and count to nxa together with the buffer viewed as its allocator.
	/// The tag argument only picks this overload and is never read.
	/// </summary>
	internal static unsafe VALTANODadosCR_Alteracao* UninitFillAlteracao(NativeStandardLayouts.BxyBuffer* h, VALTANODadosCR_Alteracao* _Dest, ulong _Count, NativeStandardLayouts._Value_init_tag __unnamed002)
	{
		return nxa(_Dest, _Count, (NativeStandardLayouts.ByhAllocator*)h);
	}

	/// <summary>
	/// Takes ownership out of the handle. It returns the stored pointer and nulls the slot, so the
	/// handle no longer refers to the object and the caller becomes responsible for it.
	/// </summary>
	internal static unsafe CBaseDepartamentoFuncionario* ReleaseBxkPointer(NativeStandardLayouts.BxkHandle* h)
	{
		CBaseDepartamentoFuncionario* ptr = *(CBaseDepartamentoFuncionario**)h;
		*(void**)h = null;
		return ptr;
	}

	/// <summary>
	/// Returns the largest element count whose size in 72-byte records still fits in a 64-bit byte
	/// count: 256204778801521550 × 72 is just below 2^64. The handle argument is not read, and
	/// MaxByhSize returns the same bound.
	/// </summary>
	internal static unsafe ulong MaxBxySize(NativeStandardLayouts.BxyBuffer* h)
	{
		return 256204778801521550ul;
	}

	internal static unsafe NativeStandardLayouts.ByhAllocator* CastBxyToByhAlt(NativeStandardLayouts.BxyBuffer* h)
	{
		return (NativeStandardLayouts.ByhAllocator*)h;
	}

	internal static unsafe ulong MaxByhSize(NativeStandardLayouts.ByhAllocator* A0)
	{
		return 256204778801521550ul;
	}

	internal static unsafe VALTANODadosCR_Alteracao* AllocateAlteracaoBuffer(NativeStandardLayouts.ByhAllocator* h, ulong _Count)
	{
		if (_Count > 256204778801521550L)
		{
			kiw();
		}
		ulong nBytes = _Count * 72ul;
		void* ptr;
		if (nBytes < 4096L)
		{
			if (nBytes != 0L)
			{
				void* ptr2 = @new(nBytes);
				ptr = ptr2;
			}
			else
			{
				ptr = null;
			}
		}
		else
		{
			void* ptr3 = kix(nBytes);
			ptr = ptr3;
		}
		return (VALTANODadosCR_Alteracao*)ptr;
	}

	internal static unsafe NativeStandardLayouts.ByhAllocator* CastBymToByhAlt(NativeStandardLayouts.BymHandle* h)
	{
		return (NativeStandardLayouts.ByhAllocator*)h;
	}

	/// <summary>
	/// Releases _Ptr through delete with a size of 56, the byte size of one element in
	/// AllocateBaqBuffer. The allocator argument is not read.
	/// </summary>
	internal static unsafe void DeallocateBaqBuffer(NativeStandardLayouts.BclAllocator* _Al, NativeStandardLayouts.NativeBlock56Slot32* _Ptr)
	{
		void* ptr = (void*)_Ptr;
		ulong num = 56ul;
		delete(ptr, 56ul);
	}

	internal static unsafe NativeStandardLayouts.ByhAllocator* IdentityByhArgPtr(NativeStandardLayouts.ByhAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe VALTANODadosCR_Alteracao* IdentityAlteracaoPtr(VALTANODadosCR_Alteracao* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Sets the handle's first eight bytes to zero. The tag parameter only selects this overload.
	/// InitApyZero and InitAfeZero below perform the same eight-byte clear.
	/// </summary>
	internal static unsafe NativeStandardLayouts.BycHandle* InitBycZero(NativeStandardLayouts.BycHandle* h, NativeStandardLayouts._Zero_then_variadic_args_t __unnamed001)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Stores _Ptr as the handle's pointer without checking it. The handle then refers to that
	/// object, the inverse of ReleaseBxkPointer.
	/// </summary>
	internal static unsafe NativeStandardLayouts.BxkHandle* InitBxkFromPointer(NativeStandardLayouts.BxkHandle* h, CBaseDepartamentoFuncionario* _Ptr)
	{
		*(CBaseDepartamentoFuncionario**)h = _Ptr;
		return h;
	}

	internal static unsafe NativeStandardLayouts.BxkHandle* IdentityBxkPtr(NativeStandardLayouts.BxkHandle* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeStandardLayouts.BydHandle* IdentityBydPtr(NativeStandardLayouts.BydHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignBaqPointer(NativeStandardLayouts.NativeBlock56Slot32** _Obj, NativeStandardLayouts.NativeBlock56Slot32** h)
	{
		*_Obj = *h;
	}

	/// <summary>
	/// Same exchange as ExchangeDepartamentoPointer, except the new value is read through a void**
	/// and reinterpreted before it is stored.
	/// </summary>
	internal static unsafe CBaseDepartamentoFuncionario* ExchangeDepartamentoPointerVoid(CBaseDepartamentoFuncionario** _Val, void** _New_val)
	{
		CBaseDepartamentoFuncionario* result = *_Val;
		*_Val = (CBaseDepartamentoFuncionario*)*_New_val;
		return result;
	}

	internal static unsafe NativeStandardLayouts.BclAllocator* IdentityBclPtr(NativeStandardLayouts.BclAllocator* h)
	{
		return h;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock56Slot32* ExchangeBaqPointer(NativeStandardLayouts.NativeBlock56Slot32** _Val, NativeStandardLayouts.NativeBlock56Slot32** _New_val)
	{
		NativeStandardLayouts.NativeBlock56Slot32* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	/// <summary>
	/// Copies the pointer held at *n into the handle. n must be readable, and *n is left unchanged,
	/// so both places refer to the same object.
	/// </summary>
	internal static unsafe NativeStandardLayouts.BycHandle* InitBycFromDepartamento(NativeStandardLayouts.BycHandle* h, NativeStandardLayouts._Zero_then_variadic_args_t __unnamed000, CBaseDepartamentoFuncionario** n)
	{
		*(CBaseDepartamentoFuncionario**)h = *n;
		return h;
	}

	internal static unsafe CBaseDepartamentoFuncionario** IdentityDepartamentoPtrPtr(CBaseDepartamentoFuncionario** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* AlteracaoPtrToVoid(VALTANODadosCR_Alteracao* _It)
	{
		return _It;
	}

	/// <summary>
	/// Acts only when pBaseParaRotinas is non-null and oxz accepts it viewed as an initializer. In
	/// that case pbr is called, and then the first byte of h is set to 1. In every other case h is
	/// left untouched, so that byte must already hold its not-ready value.
	/// </summary>
	internal static unsafe void InitPushAcessoFromBase(VALTANOPushAcessoServidoresDefault* h, VALTANOBaseParaRotinas* pBaseParaRotinas)
	{
		if (pBaseParaRotinas != null && oxz((VALTANOInicializador*)pBaseParaRotinas))
		{
			pbr(pBaseParaRotinas);
			*(sbyte*)h = 1;
		}
	}

	internal static unsafe NativeStandardLayouts.ApyHandle* InitApyZero(NativeStandardLayouts.ApyHandle* h, NativeStandardLayouts._Zero_then_variadic_args_t __unnamed000)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe NativeStandardLayouts.AfeHandle* InitAfeZero(NativeStandardLayouts.AfeHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Returns 0 without touching the critical section object.
	/// </summary>
	internal static unsafe int ReturnZeroCriticalSection(ATL.CComFakeCriticalSection* h)
	{
		return 0;
	}

	/// <summary>
	/// Zeroes the first four bytes of the object root and returns it for chaining.
	/// </summary>
	internal static unsafe ATL.CComObjectRootBase* InitObjectRootZero(ATL.CComObjectRootBase* h)
	{
		*(int*)h = 0;
		return h;
	}

	internal static unsafe void NoOpObjectRootVoid(ATL.CComObjectRootBase* h, void* A0)
	{
	}

	internal static unsafe void NoOpObjectRootA(ATL.CComObjectRootBase* h)
	{
	}

	internal static unsafe void NoOpObjectRootB(ATL.CComObjectRootBase* h)
	{
	}

	internal static unsafe void NoOpObjectRootC(ATL.CComObjectRootBase* h)
	{
	}

	/// <summary>
	/// Both ReturnZeroObjectRoot methods return 0 without reading the object root.
	/// </summary>
	internal static unsafe int ReturnZeroObjectRootA(ATL.CComObjectRootBase* h)
	{
		return 0;
	}

	internal static unsafe int ReturnZeroObjectRootB(ATL.CComObjectRootBase* h)
	{
		return 0;
	}

	internal static unsafe void NoOpObjectRootD(ATL.CComObjectRootBase* h)
	{
	}

	internal static unsafe NativeStandardLayouts.NativeBlock16Slot63* IdentityBcjPtr(NativeStandardLayouts.NativeBlock16Slot63* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock16Slot63* CastBckToBcj(NativeStandardLayouts.BckContainer* h)
	{
		return (NativeStandardLayouts.NativeBlock16Slot63*)h;
	}

	internal static unsafe NativeStandardLayouts.aqn* CastBjsToAqn(NativeStandardLayouts.bjs* h)
	{
		return (NativeStandardLayouts.aqn*)h;
	}

	internal static unsafe NativeStandardLayouts.aqn* CastBckToAqn(NativeStandardLayouts.BckContainer* h)
	{
		return (NativeStandardLayouts.aqn*)h;
	}

	internal static unsafe uint* CastBhbToUint(NativeStandardLayouts.BhbHandle* _Val)
	{
		return (uint*)_Val;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock56Slot32** IdentityBaqPtrPtr(NativeStandardLayouts.NativeBlock56Slot32** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the largest count of 56-byte elements whose byte size fits in 64 bits:
	/// 329406144173384850 × 56 is just under 2^64. It is the same bound AllocateBaqBuffer and
	/// BaqByteSize check. MaxBckCount returns the same constant.
	/// </summary>
	internal static unsafe ulong MaxBaqCount(NativeStandardLayouts.BclAllocator* __unnamed000)
	{
		return 329406144173384850ul;
	}

	internal static unsafe NativeStandardLayouts.BclAllocator* CastBdvToBcl(NativeStandardLayouts.BdvHandle* h)
	{
		return (NativeStandardLayouts.BclAllocator*)h;
	}

	internal static unsafe NativeStandardLayouts.BclAllocator* CastBckToBcl(NativeStandardLayouts.BckContainer* h)
	{
		return (NativeStandardLayouts.BclAllocator*)h;
	}

	internal static unsafe ulong MaxBckCount(NativeStandardLayouts.BckContainer* h)
	{
		return 329406144173384850ul;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock16Slot63* IdentityBcjPtrArg(NativeStandardLayouts.NativeBlock16Slot63* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock16Slot63* CastBckToBcjAlt(NativeStandardLayouts.BckContainer* h)
	{
		return (NativeStandardLayouts.NativeBlock16Slot63*)h;
	}

	/// <summary>
	/// Like ExchangeBaqPointer, this returns the old pointer, but the new value is read through a
	/// void** and reinterpreted before it is stored.
	/// </summary>
	internal static unsafe NativeStandardLayouts.NativeBlock56Slot32* ExchangeBaqPointerVoid(NativeStandardLayouts.NativeBlock56Slot32** _Val, void** _New_val)
	{
		NativeStandardLayouts.NativeBlock56Slot32* result = *_Val;
		*_Val = (NativeStandardLayouts.NativeBlock56Slot32*)*_New_val;
		return result;
	}

	/// <summary>
	/// Converts an element count to a byte size at 56 bytes each, with the overflow bound checked
	/// before the multiply. For example, count 10 gives 560.
	/// </summary>
	internal static ulong BaqByteSize(ulong count)
	{
		if (count > 329406144173384850ul)
		{
			kiw();
		}
		return count * 56ul;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock56Slot32* AllocateBaqBuffer(NativeStandardLayouts.BclAllocator* h, ulong _Count)
	{
		if (_Count > 329406144173384850ul)
		{
			kiw();
		}
		ulong nBytes = _Count * 56ul;
		void* ptr;
		if (nBytes < 4096L)
		{
			if (nBytes != 0L)
			{
				void* ptr2 = @new(nBytes);
				ptr = ptr2;
			}
			else
			{
				ptr = null;
			}
		}
		else
		{
			void* ptr3 = kix(nBytes);
			ptr = ptr3;
		}
		return (NativeStandardLayouts.NativeBlock56Slot32*)ptr;
	}

	internal static unsafe void* BhbPtrToVoid(NativeStandardLayouts.BhbHandle* _It)
	{
		return _It;
	}

	/// <summary>
	/// Reads the uint pointer held in the tuple's first slot. This is the value that InitBglExact,
	/// InitBglFromUint and InitBglFromUintPtr store, so the result is whatever pointer one of them
	/// wrote last.
	/// </summary>
	internal static unsafe uint* DereferenceBglTuple(NativeStandardLayouts.BglTuple* _Tuple)
	{
		return *(uint**)_Tuple;
	}

	internal static unsafe NativeStandardLayouts.BglTuple* IdentityBglPtr(NativeStandardLayouts.BglTuple* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.BcoAllocator* IdentityBcoPtr(NativeStandardLayouts.BcoAllocator* h)
	{
		return h;
	}

	internal static unsafe void AssignBanPointer(NativeStandardLayouts.NativeBlock80Slot26** _Obj, NativeStandardLayouts.NativeBlock80Slot26** h)
	{
		*_Obj = *h;
	}

	/// <summary>
	/// Stores oaa's result in the container's first slot, using the container as its own allocator
	/// view. This has the same shape as AssignBckFromNwf.
	/// </summary>
	internal static unsafe void InitBcnFromBco(NativeStandardLayouts.BcnContainer* h)
	{
		*(void**)h = oaa((NativeStandardLayouts.BcoAllocator*)h);
	}

	/// <summary>
	/// Runs oad on the map viewed as an AffHandle and returns the same pointer so the reset can be
	/// chained. Compare ClearAnalyticsMapServidor, which calls obc instead.
	/// </summary>
	internal static unsafe WKDATABASE_ANALYTICS_MAP_SERVIDOR* ResetAnalyticsMapServidor(WKDATABASE_ANALYTICS_MAP_SERVIDOR* h)
	{
		oad((NativeStandardLayouts.AffHandle*)h);
		return h;
	}

	internal static unsafe NativeStandardLayouts.BglTuple* IdentityBglArgPtr(NativeStandardLayouts.BglTuple* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void* BaqPtrPtrToVoid(NativeStandardLayouts.NativeBlock56Slot32** _It)
	{
		return _It;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock56Slot32** IdentityBaqPtrPtrVal(NativeStandardLayouts.NativeBlock56Slot32** _Val)
	{
		return _Val;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock56Slot32** IdentityBaqPtrPtrArg(NativeStandardLayouts.NativeBlock56Slot32** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignBaqPointerAlt(NativeStandardLayouts.NativeBlock56Slot32** _Obj, NativeStandardLayouts.NativeBlock56Slot32** h)
	{
		*_Obj = *h;
	}

	/// <summary>
	/// Stores _Arg into the first slot and returns h. No copy of the pointed-to uint is made.
	/// </summary>
	internal static unsafe NativeStandardLayouts.NativeBlock8Slot68* InitBkkFromUint(NativeStandardLayouts.NativeBlock8Slot68* h, uint* _Arg)
	{
		*(uint**)h = _Arg;
		return h;
	}

	/// <summary>
	/// The exact-args tag is only an overload selector. The store is identical to InitBglFromUint
	/// and InitBglFromUintPtr.
	/// </summary>
	internal static unsafe NativeStandardLayouts.BglTuple* InitBglExact(NativeStandardLayouts.BglTuple* h, NativeStandardLayouts._Exact_args_t __unnamed000, uint* _This_arg)
	{
		*(uint**)h = _This_arg;
		return h;
	}

	internal static unsafe NativeStandardLayouts.BglTuple* InitBglFromUint(NativeStandardLayouts.BglTuple* h, uint* _This_arg)
	{
		*(uint**)h = _This_arg;
		return h;
	}

	internal static unsafe NativeStandardLayouts.BglTuple* InitBglFromUintPtr(NativeStandardLayouts.BglTuple* h, uint* n)
	{
		*(uint**)h = n;
		return h;
	}

	internal static unsafe uint* IdentityUintPtrArgAlt(uint* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.BclAllocator* CastBdvToBclAlt(NativeStandardLayouts.BdvHandle* h)
	{
		return (NativeStandardLayouts.BclAllocator*)h;
	}

	internal static unsafe NativeStandardLayouts.BclAllocator* CastBckToBclAlt(NativeStandardLayouts.BckContainer* h)
	{
		return (NativeStandardLayouts.BclAllocator*)h;
	}

	/// <summary>
	/// Forwards the container to oau under a BapHandle view of the same address.
	/// </summary>
	internal static unsafe void ReleaseBdrContainer(NativeStandardLayouts.NativeBlock16Slot47* h)
	{
		oau((NativeStandardLayouts.BapHandle*)h);
	}

	internal static unsafe void NoOpBaqPtrPtr(NativeStandardLayouts.NativeBlock56Slot32** _Obj)
	{
	}

	/// <summary>
	/// Returns the old pointer in *_Val and stores *_New_val in its place. *_New_val is left
	/// unchanged.
	/// </summary>
	internal static unsafe NativeStandardLayouts.NativeBlock80Slot26* ExchangeBanPointer(NativeStandardLayouts.NativeBlock80Slot26** _Val, NativeStandardLayouts.NativeBlock80Slot26** _New_val)
	{
		NativeStandardLayouts.NativeBlock80Slot26* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	/// <summary>
	/// Releases one element through delete with a size of 80. That is the element size implied by
	/// MaxBcoCount. The allocator argument is not read.
	/// </summary>
	internal static unsafe void DeallocateBanBuffer(NativeStandardLayouts.BcoAllocator* _Al, NativeStandardLayouts.NativeBlock80Slot26* _Ptr)
	{
		void* ptr = (void*)_Ptr;
		ulong num = 80ul;
		delete(ptr, 80ul);
	}

	/// <summary>
	/// The three Clear methods that call obc pass the same address as both the block and the
	/// allocator. They differ only in the declared type they accept.
	/// </summary>
	internal static unsafe void ClearBcnContainer(NativeStandardLayouts.BcnContainer* h)
	{
		obc((NativeStandardLayouts.NativeBlock16Slot57*)h, (NativeStandardLayouts.BcoAllocator*)h);
	}

	internal static unsafe void ClearAffContainer(NativeStandardLayouts.AffHandle* h)
	{
		obc((NativeStandardLayouts.NativeBlock16Slot57*)h, (NativeStandardLayouts.BcoAllocator*)h);
	}

	internal static unsafe void ClearAnalyticsMapServidor(WKDATABASE_ANALYTICS_MAP_SERVIDOR* h)
	{
		obc((NativeStandardLayouts.NativeBlock16Slot57*)h, (NativeStandardLayouts.BcoAllocator*)h);
	}

	/// <summary>
	/// Calls obh with _Ptr and a zero second argument. The allocator parameter is not read.
	/// </summary>
	internal static unsafe void DeallocateBhbBuffer(NativeStandardLayouts.BclAllocator* __unnamed000, NativeStandardLayouts.BhbHandle* _Ptr)
	{
		obh(_Ptr, 0u);
	}

	internal static unsafe NativeStandardLayouts.BhbHandle* IdentityBhbPtr(NativeStandardLayouts.BhbHandle* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock56Slot32** IdentityBaqPtrPtrArgAlt(NativeStandardLayouts.NativeBlock56Slot32** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock16Slot57* IdentityBcmPtr(NativeStandardLayouts.NativeBlock16Slot57* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock16Slot57* CastBcnToBcm(NativeStandardLayouts.BcnContainer* h)
	{
		return (NativeStandardLayouts.NativeBlock16Slot57*)h;
	}

	internal static unsafe NativeStandardLayouts.BjpHandle* CastBjtToBjp(NativeStandardLayouts.bjt* h)
	{
		return (NativeStandardLayouts.BjpHandle*)h;
	}

	internal static unsafe NativeStandardLayouts.BjpHandle* CastBcnToBjp(NativeStandardLayouts.BcnContainer* h)
	{
		return (NativeStandardLayouts.BjpHandle*)h;
	}

	internal static unsafe NativeStandardLayouts.oo* CastBhaToOo(NativeStandardLayouts.bha* _Val)
	{
		return (NativeStandardLayouts.oo*)_Val;
	}

	internal static unsafe NativeStandardLayouts.NativeBlock80Slot26** IdentityBanPtrPtr(NativeStandardLayouts.NativeBlock80Slot26** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the largest count of 80-byte elements whose byte size stays below 2^64:
	/// 230584300921369395 × 80 is 18446744073709551600. The allocator argument is not read.
	/// </summary>
	internal static unsafe ulong MaxBcoCount(NativeStandardLayouts.BcoAllocator* __unnamed000)
	{
		return 230584300921369395ul;
	}
}
