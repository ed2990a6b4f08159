/*
 * Fills a caller-supplied error record through one native entry point, and exposes many managed
 * entry points that all report failure through that record. Every bool method follows the same
 * path: it passes pDadosErro to SetErro with -2147467263, an internal code and a complement of 0,
 * then returns false, whatever its other arguments hold. The internal code is 1951 in each of them
 * except ListProdutosByPosicao, which uses 1958. ReleasePointerArray is the one method that does
 * something else: it hands its pointer on to hjq. No state is shared between the methods, and no
 * call order is required.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
	/// <summary>
	/// With the thiscall convention the native side receives pDadosErro as its this pointer and the
	/// three integers as ordinary arguments. SetLastError=true lets Marshal.GetLastWin32Error read
	/// the native error code right after the call. SuppressUnmanagedCodeSecurity skips the security
	/// stack walk on each call. Every call below discards the returned pointer.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern VALTANODadosDF_Erro* SetErro(VALTANODadosDF_Erro* pDadosErro, int lCodigo, ushort usCodigoInterno, int lComplemento);

	/// <summary>
	/// U1 makes the bool cross interop as a single byte, 0 or 1, instead of the four-byte default.
	/// The same attribute is on every bool method below, so native callers can read all of them the
	/// same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetEstadoFiltro(CCEAcessoWebService* t, VALTANODadosDF_EstadoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
	{
		// The error record is always filled before false is returned. Callers must check the bool
		// first and read pDadosErro only on false. There is no null check, so pDadosErro must
		// point to a valid VALTANODadosDF_Erro.
		SetErro(pDadosErro, -2147467263, 1951, 0);
		// false is the only result, so a caller's success branch never runs, and paPonteiros keeps
		// whatever it held on entry.
		return false;
	}

	internal static void ReleasePointerArray(PointerArray* t)
	{
		// The cast changes only the pointer's static type, not the address, so hjq works directly
		// on the PointerArray's own memory. No null check happens here, so a null t reaches hjq
		// unchanged.
		hjq((AccessKeyList*)t);
	}

	/// <summary>
	/// Nothing is written to paBytes, so its contents after the call are exactly what the caller
	/// put there.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetFilialBytes(CCEAcessoWebService* t, uint ulPonteiroFilial, ByteArray* paBytes, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// paBytes is never dereferenced, so nothing from it is stored. The false result with internal
	/// code 1951 is the only signal the caller gets.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SetFilialBytes(CCEAcessoWebService* t, uint ulPonteiroFilial, ByteArray* paBytes, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Neither the filter nor pDadosCertificadoInfo is dereferenced, so null values for them cause
	/// no failure here. Only pDadosErro has to point to a valid record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FindCertificadoInfo(CCEAcessoWebService* t, VALTANODadosDF_CertificadoFiltro* pDadosFiltro, VALTANODadosDF_CertificadoInfo* pDadosCertificadoInfo, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ullFlagLeitura is never tested, so no flag combination changes the outcome. Zero, all bits
	/// set and every value in between give false with code 1951.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListFiliaisAtivas(CCEAcessoWebService* t, uint ulPonteiroUsuario, CCEDadosFiliaisAtivas* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The body and the error triple (-2147467263, 1951, 0) are identical to the listing method
	/// above, so the error record alone cannot tell a caller which of the two it called.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SaveFiliaisAtivas(CCEAcessoWebService* t, uint ulPonteiroUsuario, CCEDadosFiliaisAtivas* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ulPonteiroFilial is never range-checked, so zero or any other value ends the same way and
	/// leaves pDados untouched.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetSatSignAcData(CCEAcessoWebService* t, uint ulPonteiroFilial, CCEDadosSATSignAC* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// regKey is passed as a pointer rather than a copy, but it is never read, so the key is
	/// neither validated nor changed by this call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetGradeItemByKey(CCEAcessoWebService* t, WK_PONTEIRO_GRADE_ITEM* regKey, CCEDadosGradeItem* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// paPonteiros is not cleared before the failure is reported. Entries left from an earlier call
	/// are still there when false comes back.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FindGradeItemPointers(CCEAcessoWebService* t, VALTANODadosDF_GradeItemFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// No branch depends on eFlag, so every flag value gives the same failure. pregPosicaops is not
	/// written, so any position read from it afterwards is whatever the caller stored there before
	/// the call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FindProdutoByCodigo(CCEAcessoWebService* t, NativeRef* sCodigo, VALTANODadosDF_GradeItemFiltro.EFlagExisteCodigo eFlag, _REG_POSICAO_PRODUTOPS* pregPosicaops, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// regPosicaops is not read, so a position that a failed lookup left unfilled produces the same
	/// outcome as a valid one: false with code 1951.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetProdutoByPosicao(CCEAcessoWebService* t, _REG_POSICAO_PRODUTOPS* regPosicaops, CCEDadosProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// This is the one method whose failure carries internal code 1958 instead of 1951. A failed
	/// call leaves the record built from -2147467263, 1958 and 0, so comparing usCodigoInterno
	/// identifies this call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListProdutosByPosicao(CCEAcessoWebService* t, PosicaoList* lista_posicoes, ProdutoList* lista_produtos, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1958, 0);
		return false;
	}

	/// <summary>
	/// pDados is not read, so nothing from it is persisted. Callers have to rely on the false
	/// result, not on the contents of pDados.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SetProdutoByPosicao(CCEAcessoWebService* t, _REG_POSICAO_PRODUTOPS* regPosicaops, CCEDadosProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Neither the position nor ulPonteiroTabelaPreco affects the result. A zero table pointer and
	/// a non-zero one both yield false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetTabelaPrecoProdutoItem(CCEAcessoWebService* t, _REG_POSICAO_PRODUTOPS* regPosicaops, uint ulPonteiroTabelaPreco, CCEDadosTabelaPrecoProdutoItem* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Both uint keys are ignored, so the pair (0, 0) and any other pair give the identical error
	/// triple.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetTabelaPrecoServicoItem(CCEAcessoWebService* t, uint ulPonteiroServico, uint ulPonteiroTabelaPreco, CCEDadosTabelaPrecoServicoItem* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The conversion filter is not read, so an empty or partly filled filter fails the same way a
	/// complete one does.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetTaxaConversaoProduto(CCEAcessoWebService* t, VALTANODadosDF_TaxaConversaoFiltro* dadosFiltro, CCEDadosProdutoTaxaConversao* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The list argument is not written, so no entry count or element in it changes on this call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListTaxaConversaoProduto(CCEAcessoWebService* t, VALTANODadosDF_TaxaConversaoFiltro* dadosFiltro, VALTANODadosDF_ListaTaxaConversaoProduto* pListaDadosTaxaConversaoProduto, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// There is no key argument at all. The outcome depends on nothing the caller passes, apart
	/// from where the error record lives.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetProdutoMestre(CCEAcessoWebService* t, CCEDadosProdutoMestre* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ulPonteiroFilial and regPosicaops are both ignored, so every kit lookup fails with code
	/// 1951.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetProdutoKit(CCEAcessoWebService* t, _REG_POSICAO_PRODUTOPS* regPosicaops, uint ulPonteiroFilial, CCEDadosProdutoKit* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// pListaDadosKitProduto is left as passed in, including any entries from an earlier call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListKitProdutos(CCEAcessoWebService* t, _REG_POSICAO_PRODUTOPS* regPosicaops, VALTANODadosDF_ListaKeyKitProdutos* pListaDadosKitProduto, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetClassEmpresarialProdServ(CCEAcessoWebService* t, VALTANODadosDF_FiltroClasEmpresarialProdServ* dadosFiltro, CCEDadosProdutoServicoClassificacao* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The classification list is not touched, so a caller that iterates it after a false return
	/// sees only its own prior contents.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListClassEmpresarialProdServ(CCEAcessoWebService* t, VALTANODadosDF_FiltroClasEmpresarialProdServ* dadosFiltro, VALTANODadosDF_ListaClassEmpresarialProdServ* pListaDadosClassEmpresarialProdServ, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The NativeRef holding the code is never dereferenced. A null sCodigo therefore causes no
	/// failure inside this method.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetProdutoByCodigo(CCEAcessoWebService* t, NativeRef* sCodigo, CCEDadosProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// pDados is not read, so no product data is stored. A save attempt always ends with false and
	/// code 1951.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SaveProdutoByCodigo(CCEAcessoWebService* t, NativeRef* sCodigo, CCEDadosProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Even with pDados passed in, nothing is deleted and pDados is not cleared. The false result
	/// is the only effect apart from the error record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DeleteProdutoByCodigo(CCEAcessoWebService* t, NativeRef* sCodigo, CCEDadosProduto* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// sChaveNCM is not read, so an empty or malformed key gives the same failure as a well-formed
	/// one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetCESTByNcm(CCEAcessoWebService* t, NativeRef* sChaveNCM, CCEDadosCEST* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListCEST(CCEAcessoWebService* t, VALTANODadosDF_CESTFiltro* dadosFiltro, CESTList* pListaCEST, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The tax filter is not read, and pDados is not written. The same holds for the other tax-rate
	/// lookups below that take this filter type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetAliquotaICMS(CCEAcessoWebService* t, VALTANODadosDF_FiltroImpostos* dadosFiltro, CCEDadosProdutoAliquotaICMS* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// regKey is a pointer to the product-and-branch key, but it is not read here, so its contents
	/// are neither validated nor changed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetInfoFiscalFilialProduto(CCEAcessoWebService* t, WK_KEY_PRODUTO_FILIAL* regKey, CCEDadosProdutoInfoFiscalFilial* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetInfoFiscalFilialServico(CCEAcessoWebService* t, WK_KEY_PRODUTO_FILIAL* regKey, CCEDadosServicoInfoFiscalFilial* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetAliquotaPISCOFINS(CCEAcessoWebService* t, VALTANODadosDF_FiltroImpostos* dadosFiltro, CCEDadosProdutoServicoAliquotaPISCOFINS* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetAliquotaIPI(CCEAcessoWebService* t, VALTANODadosDF_FiltroImpostos* pFiltroImpostos, CCEDadosProdutoAliquotaIPI* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// None of the three int and ushort pointers is dereferenced. *usQtdPonteiroAliquotaIPI keeps
	/// its input value, so a caller must not treat it as the number of rows written to aDados.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListAliquotaIPI(CCEAcessoWebService* t, int* lPonteiroProduto, int* lPonteiroAliquotaIPI, ushort* usQtdPonteiroAliquotaIPI, AliquotaDataArray* aDados, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetAliquotaISS(CCEAcessoWebService* t, uint ulPonteiroServico, uint ulPonteiroMunicipio, CCEDadosServicoAliquotaISS* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// regPosicaoProdutoFiltroPS is a struct passed by value, so the method works on a copy.
	/// pRegCodGTINPS is not filled.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetGTINProduto(CCEAcessoWebService* t, _REG_POSICAO_PRODUTOPS regPosicaoProdutoFiltroPS, _REG_COD_GTIN_PRODUTOPS* pRegCodGTINPS, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// regFiltrops is passed by value as a copy, and the result list behind
	/// pregListaReferenciaGradeps is left unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListReferenciaGrade(CCEAcessoWebService* t, _REG_REFERENCIA_GRADEPS regFiltrops, _REG_LISTA_REFERENCIA_GRADEPS* pregListaReferenciaGradeps, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ulTela selects nothing, so every screen value returns false, and the shortcut list keeps its
	/// entries.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetAtalhosTela(CCEAcessoWebService* t, uint ulTela, AtalhoList* pListaAtalhos, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListAtalhos(CCEAcessoWebService* t, AtalhoList* listaAtalhos, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ulChave is not looked up, so a key of 0 fails exactly like any other key.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetFechamentoCaixa(CCEAcessoWebService* t, uint ulChave, CCEDadosFechamentoCaixa* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// pDados is not read, so nothing is stored. The caller still owns and must free any memory
	/// pDados refers to.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SetFechamentoCaixa(CCEAcessoWebService* t, CCEDadosFechamentoCaixa* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// As with the other pointer-filling methods, the array is not reset on the failing path.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetFechamentoCaixaPointers(CCEAcessoWebService* t, VALTANODadosCE_FechamentoCaixaFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetRelatorioFechamentoCaixa(CCEAcessoWebService* t, VALTANODadosCE_FechamentoCaixaFiltro* dadosFiltro, VALTANODadosCE_Relatorio* dados, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetAssociacaoCaixa(CCEAcessoWebService* t, VALTANODadosCE_AssociacaoCaixaFiltro* dadosFiltro, CCEDadosAssociacaoCaixa* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SetAssociacaoCaixa(CCEAcessoWebService* t, VALTANODadosCE_AssociacaoCaixaFiltro* dadosFiltro, CCEDadosAssociacaoCaixa* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ulPonteiroCaixa is not acted on, so no removal happens for any value. The false result
	/// reports that.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool RemoveCaixa(CCEAcessoWebService* t, uint ulPonteiroCaixa, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// lSizeStruct is not compared with anything and pStruct is not dereferenced. A size of 0 with
	/// a null buffer fails the same way as a filled buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SetNFCeStatus(CCEAcessoWebService* t, uint ulChaveNFCe, ushort iStatus, int lSizeStruct, byte* pStruct, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// pDados is not read, so no NFC-e data is stored by this call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SaveNFCe(CCEAcessoWebService* t, VALTANODadosCE_NFCe* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNFCeByChave(CCEAcessoWebService* t, uint ulChave, VALTANODadosCE_NFCe* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// pGeraNrNFCeOut is not written, so any number a caller reads from it afterwards is the value
	/// it held before the call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GenerateNumeroNFCe(CCEAcessoWebService* t, VALTANODadosCE_GeraNumeroNFCeIn* pGeraNrNFCeIn, VALTANODadosCE_GeraNumeroNFCeOut* pGeraNrNFCeOut, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNFCePointers(CCEAcessoWebService* t, VALTANODadosCE_FiltroBuscaPonteirosNFCe* pFiltroNFCe, PointerArray* pDadosPonteirosNFCeArray, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// regDataHoraInicial arrives as a copy. pRegDataHoraUltimaNFCe is not written, so it still
	/// holds its prior value after false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetUltimaDataNFCe(CCEAcessoWebService* t, VALTANODadosCE_FiltroDataUltimaNFCe* dadosFiltro, REG_WKDMAHMSUTC regDataHoraInicial, REG_WKDMAHMSUTC* pRegDataHoraUltimaNFCe, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListChequesRecebidos(CCEAcessoWebService* t, VALTANODadosFT_NFFiltroChequesRecebidos* pDadosFiltro, VALTANODadosFT_NFListaChequesRecebidos* pDadosListaChequesRecebidos, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListValorFormaPagamentoNFCe(CCEAcessoWebService* t, VALTANODadosCE_NFCeValorFormaPagamentoFiltro* pDadosFiltro, VALTANODadosCE_NFCeValorFormaPagamentoLista* pDadosListaValorFormaPagto, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The cheque list is not read, so no entry from it is saved, whatever its count.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SaveChequesRecebidos(CCEAcessoWebService* t, VALTANODadosFT_NFListaChequesRecebidos* pListaDadosChequeRecebidos, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetListaMestreNF(CCEAcessoWebService* t, MestreNFList* pListaMestreNF, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ullFlagLeitura does not change the outcome. Every flag value gives false with code 1951.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNF(CCEAcessoWebService* t, uint ulChave, VALTANODadosFT_NF* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// As in SetNFCeStatus, the size and byte buffer are not inspected. Any iStatus value gives the
	/// same failure.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SetNFStatus(CCEAcessoWebService* t, uint ulChaveNF, ushort iStatus, int lSizeStruct, byte* pStruct, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ListEventosNFe(CCEAcessoWebService* t, VALTANODadosFT_NFLeEventoNFe* pDadosLeEventoNFe, EventoList* pDadosListaEventos, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SendIntegracaoNotaFiscal(CCEAcessoWebService* t, VALTANODadosFT_IntegracaoNotaFiscal* pDadosNotaFiscal, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetListaRetorno(CCEAcessoWebService* t, RetornoList* pListaRetorno, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNFe(CCEAcessoWebService* t, uint ulChaveNFe, VALTANODadosDF_NFe* pDadosNFe, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ullFlagGravacao is the write-side flag here, but it is ignored just as the read flags are
	/// elsewhere.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SaveNFe(CCEAcessoWebService* t, uint ulChaveNFe, VALTANODadosDF_NFe* pDadosNFe, ulong ullFlagGravacao, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SaveStatusNFe(CCEAcessoWebService* t, uint ulChaveNFe, VALTANODadosDF_GravaStatusNFe* pStatusNFe, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The protocol output is not written, so its fields keep whatever the caller set before the
	/// call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetStatusNFeProtocolo(CCEAcessoWebService* t, uint ulChaveNFe, VALTANODadosDF_StatusNFeProtocolo* pStatusNFeProtocolo, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNFePointers(CCEAcessoWebService* t, VALTANODadosDF_NFeFiltro* pDadosNFeFiltro, PointerArray* pArrayPonteiros, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SaveCFe(CCEAcessoWebService* t, VALTANODadosDF_GuardaCFe* pDadosCFeGuardar, VALTANODadosDF_GuardaCFeRetorno* pDadosCFeGuardarRetorno, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ExportNFe(CCEAcessoWebService* t, VALTANODadosDF_ExportacaoNFeIn* pDadosExportacaoNFeIn, VALTANODadosDF_ExportacaoNFeOut* pDadosExportacaoNFeOut, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// *plNumeroLote is not assigned, so after false it still holds the caller's value. Initialize
	/// it if that value will be logged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNumeroLoteNFe(CCEAcessoWebService* t, ushort iFilial, ushort iProcesso, long* plNumeroLote, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetDiretoriosNFe(CCEAcessoWebService* t, VALTANODadosDF_NFeDiretoriosNFe* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Neither the request nor the output record is touched. Only the error record changes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetEnderecoWebService(CCEAcessoWebService* t, VALTANODadosDF_GetEnderecoWebService* pDadosGetEnderecoWebService, VALTANODadosDF_MestreWebServices* pDadosDFMestreWebServices, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool BuildDocumentoNFe(CCEAcessoWebService* t, VALTANODadosDF_MontaDocumentoFiltroNFe* pDadosMontaDocumentoFiltro, VALTANODadosDF_MontaDocumentoRetornoNFe* pDadosMontaDocumentoRetorno, VALTANODadosDF_Erro* pDadosErro)
	{
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetNFeDistribuicao(CCEAcessoWebService* t, VALTANODadosDF_NFeDistribuicaoIn* pDadosNFeDistribuicaoIn, VALTANODadosDF_NFeDistribuicaoOut* pDadosNFeDistribuicaoOut, VALTANODadosDF_Erro* pDadosErro)
	{
		// Same triple as every other method except ListProdutosByPosicao: -2147467263, 1951, 0,
		// followed by false.
		SetErro(pDadosErro, -2147467263, 1951, 0);
		return false;
	}
}
