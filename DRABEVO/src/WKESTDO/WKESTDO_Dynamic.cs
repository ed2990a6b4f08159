//  WKESTDO_Dynamic.cs
//  Implementa uma alternativa de importação direta dos métodos do WKESTDO.DLL
// ================================================================================
using System;
using System.Runtime.InteropServices;

namespace WKESTDO
{
	/// <summary>
	/// Managed wrapper around one native WKESTDO.DLL instance. m_pThis holds the native handle,
	/// Inicializa fills it, and every other method passes it back by reference to the matching
	/// export.
	/// </summary>
	public class WKESTDO_Dynamic
	{
		/// <summary>
		/// These layouts must match the native records byte for byte: fields in sequential order,
		/// 2-byte packing, ANSI characters and the fixed Size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Ansi, Size = 20)]
		public struct REG_CHAVE
		{
			/// <summary>
			/// ByValTStr keeps one of the 12 slots for the terminator, leaving room for 11
			/// characters.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
			public string chave;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public char[] filler;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Ansi, Size = 220)]
		public struct REG_OPERACAO
		{
			/// <summary>
			/// Used only by a reversal. MovimentoSaida leaves it at its default.
			/// </summary>
			[MarshalAs(UnmanagedType.Struct)]
			public REG_CHAVE regChaveSaida;
			[MarshalAs(UnmanagedType.U8)]
			public UInt64 quantidade;
			[MarshalAs(UnmanagedType.U4)]
			public UInt32 codEmpresaFilial;
			[MarshalAs(UnmanagedType.U4)]
			public UInt32 cfop;
			/// <summary>
			/// Each text field's SizeConst is one more than the matching limit in OperacaoSaida.
			/// For example, codClasse3Nivel holds 60 characters plus the terminator.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
			public string operacao;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
			public string codClasse3Nivel;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
			public string tipoEstoque;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
			public string codLocalEstocagem;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
			public string lote;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
			public string cpfCnpjFornecedorLote;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
			public string cliente;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
			public string gerencial;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public char[] filler;
		}

		/// <summary>
		/// At one byte per character, the field widths add up to the declared size: 8 + 4 + 61 +
		/// 121 + 11 + 51 + 5 + 36 + 15 + 51 + 11 + 10 = 384.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Ansi, Size = 384)]
		public struct REG_SALDO
		{
			[MarshalAs(UnmanagedType.U8)]
			public UInt64 quantidade;
			[MarshalAs(UnmanagedType.U4)]
			public UInt32 codEmpresaFilial;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
			public string codClasse3Nivel;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
			public string nomeClasse3Nivel;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
			public string codLocalEstocagem;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
			public string nomeLocalEstocagem;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
			public string tipoEstoque;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
			public string lote;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
			public string cpfCnpjFornecedorLote;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
			public string nomeFornecedor;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
			public string unidadeMedida;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
			public char[] filler;
		}

		/// <summary>
		/// These are Cdecl exports. Each one takes the instance pointer by reference and receives
		/// strings as ANSI.
		/// </summary>
		[DllImport("WKESTDO.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		internal unsafe static extern int WKESTDO_Inicializa(ref void* pThis, string sEmpresa, string sUsuario, string sSenha);

		[DllImport("WKESTDO.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		internal unsafe static extern int WKESTDO_Finaliza(ref void* pThis);

		/// <summary>
		/// SizeParamIndex=2 refers to uiQtdSaldos, so the marshaler sizes the returned array from
		/// the count that the native side writes.
		/// </summary>
		[DllImport("WKESTDO.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		internal unsafe static extern int WKESTDO_BuscaSaldosProdutos(ref void* pThis, string sProduto, ref uint uiQtdSaldos, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] ref REG_SALDO[] pRegSaldos);

		/// <summary>
		/// RadarEstoque.LeSaldo calls this with the count and array that
		/// WKESTDO_BuscaSaldosProdutos has just returned.
		/// </summary>
		[DllImport("WKESTDO.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		internal unsafe static extern int WKESTDO_Delete_REG_SALDO(ref void* pThis, ref uint uiQtdSaldos, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] ref REG_SALDO[] pRegSaldos);

		[DllImport("WKESTDO.DLL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		internal unsafe static extern int WKESTDO_Operacao(ref void* pThis, ref REG_OPERACAO pRegOperacao, ref REG_CHAVE regChave);

		/// <summary>
		/// Stays null until the native Inicializa writes it. The finalizer checks it to decide
		/// whether to call Finaliza.
		/// </summary>
		private unsafe void* m_pThis = null;

		/// <summary>
		/// Closes a session that is still open when the object is collected. Finaliza takes the
		/// pointer by reference, so whether the pointer becomes null depends on the native side.
		/// </summary>
		~WKESTDO_Dynamic()
		{
			unsafe
			{
				if (m_pThis != null)
					Finaliza();
			}
		}

		public unsafe int Inicializa(string sEmpresa, string sUsuario, string sSenha)
		{
			unsafe
			{
				return WKESTDO_Inicializa(ref m_pThis, sEmpresa, sUsuario, sSenha);
			}
		}

		public unsafe int Finaliza()
		{
			unsafe
			{
				return WKESTDO_Finaliza(ref m_pThis);
			}
		}

		public unsafe int BuscaSaldosProdutos(string sProduto, ref uint uiQtdSaldos, ref REG_SALDO[] regSaldos)
		{
			unsafe
			{
				return WKESTDO_BuscaSaldosProdutos(ref m_pThis, sProduto, ref uiQtdSaldos, ref regSaldos);
			}
		}

		public unsafe int Delete_REG_SALDO(ref uint uiQtdSaldos, ref REG_SALDO[] regSaldos)
		{
			unsafe
			{
				return WKESTDO_Delete_REG_SALDO(ref m_pThis, ref uiQtdSaldos, ref regSaldos);
			}
		}

		/// <summary>
		/// The native action depends on regOperacao.operacao. Both records go by reference so that
		/// the native side can write the key into regChave.
		/// </summary>
		public unsafe int Operacao(ref REG_OPERACAO regOperacao, ref REG_CHAVE regChave)
		{
			unsafe
			{
				return WKESTDO_Operacao(ref m_pThis, ref regOperacao, ref regChave);
			}
		}
	}
}
