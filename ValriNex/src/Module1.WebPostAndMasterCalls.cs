/*
 * Provides helpers for the partial Module1 class: in-place rotation of native arrays of several
 * record types and of bytes, accessors for a 16-bit value at the start of two structures,
 * multibyte-to-UTF-16 sizing and conversion, a blocking HTTP POST, a Base64-plus-XOR decoder, and
 * a set of web-service entry points. All the rotation routines share one three-pass scheme and
 * differ only in element type and in the routine each applies to a pair of elements.
 * GetWideCharCount returns a size that includes room for the terminator that
 * ConvertMultiByteToWide writes, so its result fits as that method's _size. WebPost gets its
 * client from GetHttpClient and disposes it once the response has arrived. Every web-service entry
 * point shown ignores its inputs, passes the same three values to hvs with the error record, and
 * returns false.
 */
using System;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
	/// <summary>
	/// Three passes walk pairs of elements inward from both ends, first over [_First,_Mid), then
	/// [_Mid,_Last), then the whole [_First,_Last), and pass each pair to gpb. RotateBytes below
	/// runs the same passes with an inline exchange, which turns a,b,c,d,e with _Mid at c into
	/// c,d,e,a,b.
	/// </summary>
	internal static unsafe CCEDadosProdutoTaxaConversao* RotateTaxaConversao(CCEDadosProdutoTaxaConversao* _First, CCEDadosProdutoTaxaConversao* _Mid, CCEDadosProdutoTaxaConversao* _Last, std.random_access_iterator_tag __unnamed003)
	{
		CCEDadosProdutoTaxaConversao* _First2 = _First;
		CCEDadosProdutoTaxaConversao* result = _Mid;
		// The loop stops when the two pointers meet (odd length, the middle element is left alone)
		// or cross (even length, caught by this condition after _First2 advances). An empty range
		// (_Mid equal to _First) skips the pass entirely.
		while (result != _First2)
		{
			result--;
			if (_First2 == result)
			{
				break;
			}
			gpb(_First2, result);
			_First2++;
		}
		// Second pass over [_Mid,_Last); it does nothing when _Mid equals _Last.
		CCEDadosProdutoTaxaConversao* ptr = _Last;
		CCEDadosProdutoTaxaConversao* ptr2 = _Mid;
		while (ptr2 != _Last)
		{
			ptr--;
			if (ptr2 == ptr)
			{
				break;
			}
			gpb(ptr2, ptr);
			ptr2++;
		}
		// Third pass over the whole range, using the same meet-or-cross stopping rule.
		CCEDadosProdutoTaxaConversao* ptr3 = _Last;
		CCEDadosProdutoTaxaConversao* ptr4 = _First;
		while (ptr4 != _Last)
		{
			ptr3--;
			if (ptr4 == ptr3)
			{
				break;
			}
			gpb(ptr4, ptr3);
			ptr4++;
		}
		// The result is _First plus the length of the tail, which is where the element that
		// started at _First ends up after a rotation. In the five-element example with _Mid at
		// index 2, this is _First + 3.
		return _First + (_Last - _Mid);
	}

	/// <summary>
	/// Uses the same three passes and return value as RotateTaxaConversao, applying gpd to each
	/// pair.
	/// </summary>
	internal static unsafe CCEDadosProdutoReferencia* RotateProdutoReferencia(CCEDadosProdutoReferencia* _First, CCEDadosProdutoReferencia* _Mid, CCEDadosProdutoReferencia* _Last, std.random_access_iterator_tag __unnamed003)
	{
		CCEDadosProdutoReferencia* _First2 = _First;
		CCEDadosProdutoReferencia* result = _Mid;
		while (result != _First2)
		{
			result--;
			if (_First2 == result)
			{
				break;
			}
			gpd(_First2, result);
			_First2++;
		}
		CCEDadosProdutoReferencia* ptr = _Last;
		CCEDadosProdutoReferencia* ptr2 = _Mid;
		while (ptr2 != _Last)
		{
			ptr--;
			if (ptr2 == ptr)
			{
				break;
			}
			gpd(ptr2, ptr);
			ptr2++;
		}
		CCEDadosProdutoReferencia* ptr3 = _Last;
		CCEDadosProdutoReferencia* ptr4 = _First;
		while (ptr4 != _Last)
		{
			ptr3--;
			if (ptr4 == ptr3)
			{
				break;
			}
			gpd(ptr4, ptr3);
			ptr4++;
		}
		return _First + (_Last - _Mid);
	}

	/// <summary>
	/// Uses the same three passes and return value as RotateTaxaConversao, applying gpf to each
	/// pair.
	/// </summary>
	internal static unsafe CCEDadosProdutoServicoClassificacaoRateio* RotateClassificacaoRateio(CCEDadosProdutoServicoClassificacaoRateio* _First, CCEDadosProdutoServicoClassificacaoRateio* _Mid, CCEDadosProdutoServicoClassificacaoRateio* _Last, std.random_access_iterator_tag __unnamed003)
	{
		CCEDadosProdutoServicoClassificacaoRateio* _First2 = _First;
		CCEDadosProdutoServicoClassificacaoRateio* result = _Mid;
		while (result != _First2)
		{
			result--;
			if (_First2 == result)
			{
				break;
			}
			gpf(_First2, result);
			_First2++;
		}
		CCEDadosProdutoServicoClassificacaoRateio* ptr = _Last;
		CCEDadosProdutoServicoClassificacaoRateio* ptr2 = _Mid;
		while (ptr2 != _Last)
		{
			ptr--;
			if (ptr2 == ptr)
			{
				break;
			}
			gpf(ptr2, ptr);
			ptr2++;
		}
		CCEDadosProdutoServicoClassificacaoRateio* ptr3 = _Last;
		CCEDadosProdutoServicoClassificacaoRateio* ptr4 = _First;
		while (ptr4 != _Last)
		{
			ptr3--;
			if (ptr4 == ptr3)
			{
				break;
			}
			gpf(ptr4, ptr3);
			ptr4++;
		}
		return _First + (_Last - _Mid);
	}

	/// <summary>
	/// Uses the same three passes and return value as RotateTaxaConversao, applying gph to each
	/// pair.
	/// </summary>
	internal static unsafe CCEDadosProdutoServicoClassificacaoRateioGerencial* RotateRateioGerencial(CCEDadosProdutoServicoClassificacaoRateioGerencial* _First, CCEDadosProdutoServicoClassificacaoRateioGerencial* _Mid, CCEDadosProdutoServicoClassificacaoRateioGerencial* _Last, std.random_access_iterator_tag __unnamed003)
	{
		CCEDadosProdutoServicoClassificacaoRateioGerencial* _First2 = _First;
		CCEDadosProdutoServicoClassificacaoRateioGerencial* result = _Mid;
		while (result != _First2)
		{
			result--;
			if (_First2 == result)
			{
				break;
			}
			gph(_First2, result);
			_First2++;
		}
		CCEDadosProdutoServicoClassificacaoRateioGerencial* ptr = _Last;
		CCEDadosProdutoServicoClassificacaoRateioGerencial* ptr2 = _Mid;
		while (ptr2 != _Last)
		{
			ptr--;
			if (ptr2 == ptr)
			{
				break;
			}
			gph(ptr2, ptr);
			ptr2++;
		}
		CCEDadosProdutoServicoClassificacaoRateioGerencial* ptr3 = _Last;
		CCEDadosProdutoServicoClassificacaoRateioGerencial* ptr4 = _First;
		while (ptr4 != _Last)
		{
			ptr3--;
			if (ptr4 == ptr3)
			{
				break;
			}
			gph(ptr4, ptr3);
			ptr4++;
		}
		return _First + (_Last - _Mid);
	}

	/// <summary>
	/// Uses the same three passes and return value as RotateTaxaConversao, applying gpj to each
	/// pair.
	/// </summary>
	internal static unsafe CCEDadosProdutoKitItem* RotateKitItem(CCEDadosProdutoKitItem* _First, CCEDadosProdutoKitItem* _Mid, CCEDadosProdutoKitItem* _Last, std.random_access_iterator_tag __unnamed003)
	{
		CCEDadosProdutoKitItem* _First2 = _First;
		CCEDadosProdutoKitItem* result = _Mid;
		while (result != _First2)
		{
			result--;
			if (_First2 == result)
			{
				break;
			}
			gpj(_First2, result);
			_First2++;
		}
		CCEDadosProdutoKitItem* ptr = _Last;
		CCEDadosProdutoKitItem* ptr2 = _Mid;
		while (ptr2 != _Last)
		{
			ptr--;
			if (ptr2 == ptr)
			{
				break;
			}
			gpj(ptr2, ptr);
			ptr2++;
		}
		CCEDadosProdutoKitItem* ptr3 = _Last;
		CCEDadosProdutoKitItem* ptr4 = _First;
		while (ptr4 != _Last)
		{
			ptr3--;
			if (ptr4 == ptr3)
			{
				break;
			}
			gpj(ptr4, ptr3);
			ptr4++;
		}
		return _First + (_Last - _Mid);
	}

	/// <summary>
	/// Uses the same three passes and return value as RotateTaxaConversao, applying gpl to each
	/// pair.
	/// </summary>
	internal static unsafe CCEDadosCondicaoPagamentoParcela* RotateParcelaPagamento(CCEDadosCondicaoPagamentoParcela* _First, CCEDadosCondicaoPagamentoParcela* _Mid, CCEDadosCondicaoPagamentoParcela* _Last, std.random_access_iterator_tag __unnamed003)
	{
		CCEDadosCondicaoPagamentoParcela* _First2 = _First;
		CCEDadosCondicaoPagamentoParcela* result = _Mid;
		while (result != _First2)
		{
			result--;
			if (_First2 == result)
			{
				break;
			}
			gpl(_First2, result);
			_First2++;
		}
		CCEDadosCondicaoPagamentoParcela* ptr = _Last;
		CCEDadosCondicaoPagamentoParcela* ptr2 = _Mid;
		while (ptr2 != _Last)
		{
			ptr--;
			if (ptr2 == ptr)
			{
				break;
			}
			gpl(ptr2, ptr);
			ptr2++;
		}
		CCEDadosCondicaoPagamentoParcela* ptr3 = _Last;
		CCEDadosCondicaoPagamentoParcela* ptr4 = _First;
		while (ptr4 != _Last)
		{
			ptr3--;
			if (ptr4 == ptr3)
			{
				break;
			}
			gpl(ptr4, ptr3);
			ptr4++;
		}
		return _First + (_Last - _Mid);
	}

	/// <summary>
	/// Uses the same three passes and return value as RotateTaxaConversao, applying gpn to each
	/// pair.
	/// </summary>
	internal static unsafe CCEDadosCaixaGerencial* RotateCaixaGerencial(CCEDadosCaixaGerencial* _First, CCEDadosCaixaGerencial* _Mid, CCEDadosCaixaGerencial* _Last, std.random_access_iterator_tag __unnamed003)
	{
		CCEDadosCaixaGerencial* _First2 = _First;
		CCEDadosCaixaGerencial* result = _Mid;
		while (result != _First2)
		{
			result--;
			if (_First2 == result)
			{
				break;
			}
			gpn(_First2, result);
			_First2++;
		}
		CCEDadosCaixaGerencial* ptr = _Last;
		CCEDadosCaixaGerencial* ptr2 = _Mid;
		while (ptr2 != _Last)
		{
			ptr--;
			if (ptr2 == ptr)
			{
				break;
			}
			gpn(ptr2, ptr);
			ptr2++;
		}
		CCEDadosCaixaGerencial* ptr3 = _Last;
		CCEDadosCaixaGerencial* ptr4 = _First;
		while (ptr4 != _Last)
		{
			ptr3--;
			if (ptr4 == ptr3)
			{
				break;
			}
			gpn(ptr4, ptr3);
			ptr4++;
		}
		return _First + (_Last - _Mid);
	}

	/// <summary>
	/// Byte version of the scheme, with the exchange written inline. For bytes 1,2,3,4,5 and _Mid
	/// at index 2, the passes give 2,1,3,4,5, then 2,1,5,4,3, then 3,4,5,1,2, and the method
	/// returns _First + 3.
	/// </summary>
	internal static unsafe sbyte* RotateBytes(sbyte* _First, sbyte* _Mid, sbyte* _Last, std.random_access_iterator_tag __unnamed003)
	{
		sbyte* _First2 = _First;
		sbyte* result = _Mid;
		while (result != _First2)
		{
			// Going through byte* moves exactly one element, because sbyte is one byte wide.
			result = (sbyte*)((byte*)result - 1);
			if (_First2 == result)
			{
				break;
			}
			sbyte* ptr = result;
			sbyte b = *_First2;
			*_First2 = *ptr;
			*ptr = b;
			_First2 = (sbyte*)((byte*)_First2 + 1);
		}
		sbyte* ptr2 = _Last;
		sbyte* ptr3 = _Mid;
		while (ptr3 != _Last)
		{
			ptr2 = (sbyte*)((byte*)ptr2 - 1);
			if (ptr3 == ptr2)
			{
				break;
			}
			sbyte* ptr = ptr3;
			sbyte b2 = *ptr;
			sbyte* ptr4 = ptr2;
			*ptr = *ptr4;
			*ptr4 = b2;
			ptr3 = (sbyte*)((byte*)ptr3 + 1);
		}
		sbyte* ptr5 = _Last;
		sbyte* ptr6 = _First;
		while (ptr6 != _Last)
		{
			ptr5 = (sbyte*)((byte*)ptr5 - 1);
			if (ptr6 == ptr5)
			{
				break;
			}
			sbyte* ptr = ptr6;
			sbyte b3 = *ptr;
			sbyte* ptr4 = ptr5;
			*ptr = *ptr4;
			*ptr4 = b3;
			ptr6 = (sbyte*)((byte*)ptr6 + 1);
		}
		// The tail length is the pointer difference in sbyte units, so adding it to the byte
		// pointer gives the same element offset.
		return (sbyte*)((byte*)_First + (_Last - _Mid));
	}

	internal unsafe static void ResetCfrtDados(CWKCFRTDados* t)
	{
		gze(t);
	}

	/// <summary>
	/// Writes ptr into the first two bytes of the structure, whatever the rest of its layout is,
	/// and returns t so the call can be chained. GetPtrDfCpg reads the same two bytes back.
	/// </summary>
	internal unsafe static WKPTR_DF_CPG_US* SetPtrDfCpg(WKPTR_DF_CPG_US* t, ushort ptr)
	{
		*(ushort*)t = ptr;
		return t;
	}

	internal unsafe static ushort GetPtrDfCpg(WKPTR_DF_CPG_US* t)
	{
		return *(ushort*)t;
	}

	/// <summary>
	/// Writes ptr into the first two bytes of the structure, as SetPtrDfCpg does, and returns t.
	/// GetPtrDfFil reads the value back.
	/// </summary>
	internal unsafe static WKPTR_DF_FIL_US* SetPtrDfFil(WKPTR_DF_FIL_US* t, ushort ptr)
	{
		*(ushort*)t = ptr;
		return t;
	}

	internal unsafe static ushort GetPtrDfFil(WKPTR_DF_FIL_US* t)
	{
		return *(ushort*)t;
	}

	internal unsafe static void ResetParaDados(TWKBaseParaDados* t)
	{
		hrj(t);
	}

	internal unsafe static uint GetWideCharCount(sbyte* _str, uint _count)
	{
		// The count is later cast to int for the native call, so values above int.MaxValue are
		// rejected before the cast can go negative.
		if (_count > 2147483647u)
		{
			throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}
		// A null destination with a size of 0 asks MultiByteToWideChar only for the number of
		// UTF-16 units it would produce; nothing is written.
		uint num = (uint)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
		// A result of 0 is a failure only when there was input; an empty input (_count 0) falls
		// through and returns 1.
		if (num == 0u && _count != 0u)
		{
			throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
		}
		// Adds one unit for the terminator. For example, three single-byte characters give num 3,
		// and the method returns 4.
		return num + 1u;
	}

	internal unsafe static void ConvertMultiByteToWide(char* _dest, uint _size, sbyte* _src, uint _count)
	{
		// Both values are cast to int for the native call, so each is checked against int.MaxValue
		// first.
		if (_size > 2147483647u || _count > 2147483647u)
		{
			throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}
		uint num = (uint)MultiByteToWideChar(3u, 0u, _src, (int)_count, _dest, (int)_size);
		// The converted length must leave at least one slot for the terminator. With _size 4, a
		// 3-unit result passes, but a 4-unit result throws.
		if (num >= _size)
		{
			throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
		}
		// Zero units converted is accepted only when the buffer has room for nothing but the
		// terminator (_size 1), which gives an empty string.
		if (num == 0u && _size != 1u)
		{
			throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
		}
		// The index works out to num, so the terminator goes right after the last converted unit;
		// with num 3, _dest[3] becomes '\0'.
		_dest[(ulong)num * 2uL / 2uL] = '\0';
	}

	internal unsafe static void ResetProfilerEmpresa(VALTANOProfilerEmpresa* t)
	{
		// Acts on the member at byte offset 300 of the structure. This offset must match the
		// native layout of VALTANOProfilerEmpresa.
		hrm((NativeRef*)((byte*)t + 300));
	}

	/// <summary>
	/// The URL is only checked for null or empty and is not otherwise used. The caller receives a
	/// new client each time and is responsible for disposing it.
	/// </summary>
	internal static HttpClient GetHttpClient(string sUrl)
	{
		if (string.IsNullOrEmpty(sUrl))
		{
			return null;
		}
		try
		{
			HttpClient httpClient = null;
			httpClient = new HttpClient();
			// Applies to every request made through this client. A request that runs past one
			// minute is cancelled instead of waiting indefinitely.
			httpClient.Timeout = TimeSpan.FromMinutes(1.0);
			return httpClient;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	internal static HttpResponseMessage WebPost(string sUrl, StringContent sHttpContent)
	{
		// Callers get null rather than an exception for a missing URL, so they must check the
		// result before using it.
		if (string.IsNullOrEmpty(sUrl))
		{
			return null;
		}
		try
		{
			using (HttpClient httpClient = GetHttpClient(sUrl))
			{
				// Reading .Result blocks the calling thread until the response arrives. A failed
				// or timed-out request surfaces as an AggregateException from .Result. The client
				// is disposed when the using block exits, and the returned response stays with the
				// caller.
				return httpClient.PostAsync(sUrl, sHttpContent).Result;
			}
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	/// <summary>
	/// The input must be valid Base64, or FromBase64String throws a FormatException. The decoded
	/// bytes must also form UTF-8 text after the XOR step.
	/// </summary>
	internal static string Descriptografa(string sValor)
	{
		byte[] array = Convert.FromBase64String(sValor);
		for (int i = 0; i < array.Length; i++)
		{
			// XOR with the same one-byte constant is its own inverse: applying it twice returns
			// the original byte, and a 0x00 byte becomes 0xAD.
			array[i] = (byte)(array[i] ^ 0xAD);
		}
		return Encoding.UTF8.GetString(array);
	}

	/// <summary>
	/// MarshalAs U1 returns the bool as a single byte to native callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckUpdateFlag(CCEAcessoWebService* t, uint ulFlagAtualizacao, VALTANODadosDF_Erro* pDadosErro)
	{
		// The method ignores t and ulFlagAtualizacao and only fills pDadosErro through hvs.
		// Callers should treat false as failure and read the error record.
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Follows the same pattern: dados is not written, so it keeps whatever the caller put there.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetSyncInfo(CCEAcessoWebService* t, CCEDadosInfoSincronizacao* dados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// pLista is left unchanged. The method adds no entries and only reports through pDadosErro.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListEmpresas(CCEAcessoWebService* t, VALTANODadosDF_EmpresaFiltro* dadosFiltro, EmpresaList* pLista, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// *pulNumeroSessao is never assigned, so the caller must not read it after this false result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetSessionNumber(CCEAcessoWebService* t, uint* pulNumeroSessao, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetSystemTypes(CCEAcessoWebService* t, CCEDadosTiposSistemas* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetMaster(CCEAcessoWebService* t, CCEDadosMestre* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The branch and cash-register values are not examined; every input leads to the same hvs call
	/// and false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetMasterByBranchBox(CCEAcessoWebService* t, uint ulPonteiroFilial, uint ulPonteiroCaixa, CCEDadosMestre* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Nothing is stored from dados; the call only reports through the error record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetMaster(CCEAcessoWebService* t, CCEDadosMestre* dados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetMasterBranch(CCEAcessoWebService* t, uint ulPonteiroFilial, CCEDadosMestreFilial* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetMasterBranch(CCEAcessoWebService* t, uint ulPonteiroFilial, CCEDadosMestreFilial* dados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetMasterCommercial(CCEAcessoWebService* t, CCEDadosMestreComercial* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListMasterNF(CCEAcessoWebService* t, VALTANODadosFT_FiltroMestreNF* pDadosFiltro, MestreNFList2* pListaDadosMestreNF, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Neither plUltimoNumeroNF nor plPonteiroMestreNF is written, and lPonteiroDocumento is not
	/// read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetLastNFNumber(CCEAcessoWebService* t, int lPonteiroDocumento, int* plUltimoNumeroNF, int* plPonteiroMestreNF, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetLastNFNumber(CCEAcessoWebService* t, int lPonteiroMestreNF, int lUltimoNumero, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Like the other cash-control calls below, this one leaves pDados and ulPonteiro untouched and
	/// returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetCashControl(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCaixaControle* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetCashControl(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCaixaControle* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UpdateCashControl(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosCaixaControle* dados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DeleteCashControl(CCEAcessoWebService* t, uint ulPonteiro, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetUserPermission(CCEAcessoWebService* t, uint ulPonteiroUsuario, _WKModulo eModulo, CCEDadosUsuarioPermissao* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// *bPossuiAcesso is not set, so a caller that checks access must rely on the false return, not
	/// on that flag.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckUserAccess(CCEAcessoWebService* t, uint ulPonteiroUsuario, _WKModulo eModulo, uint ulFuncionalidade, bool* bPossuiAcesso, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetAccountingPeriod(CCEAcessoWebService* t, CCEDadosPeriodoContabil* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetAccountingGrid(CCEAcessoWebService* t, ushort usPonteiroGrade, VALTANODadosDF_GradeContabil* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetUser(CCEAcessoWebService* t, CCEDadosUsuario* pDadosUsuario, ushort* puiPonteiroUsuario, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// ulPonteiro is a pointer here but is not written. ullFlagLeitura is ignored, as it is in the
	/// other read calls.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetPosEcf(CCEAcessoWebService* t, uint* ulPonteiro, CCEDadosPOSECF* dados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListEmissor(CCEAcessoWebService* t, VALTANODadosDF_EmissorFiltro* dadosFiltro, PointerArray* dadosPonteiros, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// dadosPonteiros and aDadosPOS are not filled; callers iterating them afterwards see only
	/// their prior contents.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListPosEcf(CCEAcessoWebService* t, PointerArray* dadosPonteiros, PosEcfData* aDadosPOS, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReadPosEcf(CCEAcessoWebService* t, uint* ulPonteiro, CCEDadosPOSECF* dados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetCash(CCEAcessoWebService* t, CCEDadosCaixa* pDados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetCashMovement(CCEAcessoWebService* t, CCEDadosCaixaMovimento* dados, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// The filter is not applied and pLista stays as the caller passed it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListCashMovements(CCEAcessoWebService* t, VALTANODadosCE_CaixaMovimentosFiltro* dadosFiltro, CaixaMovimentoList* pLista, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetOperationNature(CCEAcessoWebService* t, uint ulPonteiro, VALTANODma dmaDataNatureza, CCEDadosNaturezaOperacao* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListOperationNatures(CCEAcessoWebService* t, VALTANODadosDF_NaturezaOperacaoFiltro* dadosFiltro, PointerArray* paPonteiros, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListRegistros(CCEAcessoWebService* t, PointerArray* listaPonteiros, RegistroList* listaRegistros, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// sMascara is not assigned; only pDadosErro receives data.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetMask(CCEAcessoWebService* t, NativeRef* sMascara, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// Neither adjustment structure is read or stored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SetEfdNaturezaAdjustment(CCEAcessoWebService* t, VALTANODadosDF_ChaveAjusteEFDNaturezas* dadosChaveAjusteEFD, CCEDadosAjusteEFDNaturezas* dadosAjusteEFD, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ListEfdNaturezaAdjustments(CCEAcessoWebService* t, AjusteEfdNaturezaList* listaAjusteEFDNaturezas, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}

	/// <summary>
	/// This has the same result as every entry point above: pDados is untouched, pDadosErro is
	/// filled through hvs, and the method returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetState(CCEAcessoWebService* t, uint ulPonteiro, CCEDadosEstado* pDados, ulong ullFlagLeitura, VALTANODadosDF_Erro* pDadosErro)
	{
		hvs(pDadosErro, -2147467263, 1951, 0);
		return false;
	}
}
