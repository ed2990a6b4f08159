// Stands in for WKESTDO.DLL, the native stock library of the Radar installation that DRABEVO's
// WKESTDO_Dynamic calls through P/Invoke and that no part and no registry holds. Same class, members
// and records; the stock of each company is kept in estoque.xml in its folder under the data folder:
// products (third-level classes), storage places, suppliers, the balances by product, branch, place,
// stock type, lot and lot supplier, and the outflows with their reversals.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using ELDETEC.Radar;

namespace WKESTDO
{
	public class WKESTDO_Dynamic
	{
		/// <summary>The codes the calls return besides 0.</summary>
		public const int EmpresaNaoEncontrada = 1, UsuarioInvalido = 2, NaoInicializado = 3, OperacaoInvalida = 4,
			SaldoNaoEncontrado = 5, SaldoInsuficiente = 6, ChaveNaoEncontrada = 7, EstornoMaiorQueSaida = 8;

		[StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Ansi, Size = 20)]
		public struct REG_CHAVE
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
			public string chave;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public char[] filler;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Ansi, Size = 220)]
		public struct REG_OPERACAO
		{
			public REG_CHAVE regChaveSaida;
			public UInt64 quantidade;
			public UInt32 codEmpresaFilial;
			public UInt32 cfop;
			public string operacao;
			public string codClasse3Nivel;
			public string tipoEstoque;
			public string codLocalEstocagem;
			public string lote;
			public string cpfCnpjFornecedorLote;
			public string cliente;
			public string gerencial;
			public char[] filler;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 2, CharSet = CharSet.Ansi, Size = 384)]
		public struct REG_SALDO
		{
			public UInt64 quantidade;
			public UInt32 codEmpresaFilial;
			public string codClasse3Nivel;
			public string nomeClasse3Nivel;
			public string codLocalEstocagem;
			public string nomeLocalEstocagem;
			public string tipoEstoque;
			public string lote;
			public string cpfCnpjFornecedorLote;
			public string nomeFornecedor;
			public string unidadeMedida;
			public char[] filler;
		}

		/// <summary>estoque.xml of the company opened; null until Inicializa succeeds.</summary>
		private string m_arquivo;

		public int Inicializa(string sEmpresa, string sUsuario, string sSenha)
		{
			m_arquivo = null;
			string pasta = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, sEmpresa);
			if (string.IsNullOrEmpty(sEmpresa) || !File.Exists(Path.Combine(pasta, "empresa.xml")))
				return EmpresaNaoEncontrada;
			if (string.IsNullOrEmpty(sUsuario) || RadarInterop.AbreEmpresa(Modulo.Nenhum, sEmpresa, sUsuario, sSenha, false) == null)
				return UsuarioInvalido;
			m_arquivo = Path.Combine(pasta, "estoque.xml");
			return 0;
		}

		public int Finaliza()
		{
			if (m_arquivo == null)
				return NaoInicializado;
			m_arquivo = null;
			return 0;
		}

		private XDocument Le()
		{
			return File.Exists(m_arquivo) ? XDocument.Load(m_arquivo) : new XDocument(new XElement("estoque"));
		}

		private static string Nome(XElement estoque, string elemento, string chave, string valor)
		{
			return (string)estoque.Elements(elemento).FirstOrDefault(e => (string)e.Attribute(chave) == valor)?.Attribute("nome") ?? "";
		}

		/// <summary>The balances of the product, with the names of product, place and supplier.</summary>
		public int BuscaSaldosProdutos(string sProduto, ref uint uiQtdSaldos, ref REG_SALDO[] regSaldos)
		{
			if (m_arquivo == null)
				return NaoInicializado;
			XElement estoque = Le().Root;
			XElement produto = estoque.Elements("produto").FirstOrDefault(p => (string)p.Attribute("codigo") == sProduto);
			regSaldos = estoque.Elements("saldo").Where(s => (string)s.Attribute("produto") == sProduto).Select(s => new REG_SALDO
			{
				quantidade = (ulong)s.Attribute("quantidade"),
				codEmpresaFilial = (uint)s.Attribute("filial"),
				codClasse3Nivel = sProduto,
				nomeClasse3Nivel = (string)produto?.Attribute("nome") ?? "",
				codLocalEstocagem = (string)s.Attribute("local"),
				nomeLocalEstocagem = Nome(estoque, "local", "codigo", (string)s.Attribute("local")),
				tipoEstoque = (string)s.Attribute("tipoEstoque"),
				lote = (string)s.Attribute("lote") ?? "",
				cpfCnpjFornecedorLote = (string)s.Attribute("fornecedor") ?? "",
				nomeFornecedor = Nome(estoque, "fornecedor", "cpfCnpj", (string)s.Attribute("fornecedor")),
				unidadeMedida = (string)produto?.Attribute("unidade") ?? ""
			}).ToArray();
			uiQtdSaldos = (uint)regSaldos.Length;
			return 0;
		}

		/// <summary>Frees the balances that BuscaSaldosProdutos returned.</summary>
		public int Delete_REG_SALDO(ref uint uiQtdSaldos, ref REG_SALDO[] regSaldos)
		{
			regSaldos = null;
			uiQtdSaldos = 0;
			return 0;
		}

		/// <summary>
		/// "Saida" takes the quantity from the balance of the product, branch, place, stock type, lot
		/// and supplier and returns the outflow's key (branch-sequence); "EstornoSaida" puts back the
		/// quantity of the outflow of regChaveSaida (all of what is left when 0) into the place given
		/// (the outflow's own when empty).
		/// </summary>
		public int Operacao(ref REG_OPERACAO regOperacao, ref REG_CHAVE regChave)
		{
			if (m_arquivo == null)
				return NaoInicializado;
			XDocument documento = Le();
			XElement estoque = documento.Root;
			REG_OPERACAO op = regOperacao;
			if (op.operacao == "Saida")
			{
				XElement saldo = Saldo(estoque, op.codClasse3Nivel, op.codEmpresaFilial, op.codLocalEstocagem, op.tipoEstoque, op.lote, op.cpfCnpjFornecedorLote);
				if (saldo == null)
					return SaldoNaoEncontrado;
				if ((ulong)saldo.Attribute("quantidade") < op.quantidade)
					return SaldoInsuficiente;
				saldo.SetAttributeValue("quantidade", (ulong)saldo.Attribute("quantidade") - op.quantidade);
				int sequencia = estoque.Elements("saida").Select(s => (int)s.Attribute("sequencia")).DefaultIfEmpty(0).Max() + 1;
				regChave.chave = op.codEmpresaFilial.ToString("D4") + "-" + sequencia.ToString("D6");
				estoque.Add(new XElement("saida",
					new XAttribute("chave", regChave.chave), new XAttribute("sequencia", sequencia),
					new XAttribute("produto", op.codClasse3Nivel), new XAttribute("filial", op.codEmpresaFilial),
					new XAttribute("local", op.codLocalEstocagem ?? ""), new XAttribute("tipoEstoque", op.tipoEstoque ?? ""),
					new XAttribute("lote", op.lote ?? ""), new XAttribute("fornecedor", op.cpfCnpjFornecedorLote ?? ""),
					new XAttribute("quantidade", op.quantidade), new XAttribute("estornado", 0),
					new XAttribute("cfop", op.cfop), new XAttribute("cliente", op.cliente ?? ""), new XAttribute("gerencial", op.gerencial ?? ""),
					new XAttribute("data", DateTime.Now.ToString("s"))));
			}
			else if (op.operacao == "EstornoSaida")
			{
				XElement saida = estoque.Elements("saida").FirstOrDefault(s => (string)s.Attribute("chave") == op.regChaveSaida.chave);
				if (saida == null)
					return ChaveNaoEncontrada;
				ulong resta = (ulong)saida.Attribute("quantidade") - (ulong)saida.Attribute("estornado");
				ulong quantidade = op.quantidade == 0 ? resta : op.quantidade;
				if (quantidade == 0 || quantidade > resta)
					return EstornoMaiorQueSaida;
				string local = string.IsNullOrEmpty(op.codLocalEstocagem) ? (string)saida.Attribute("local") : op.codLocalEstocagem;
				XElement saldo = Saldo(estoque, (string)saida.Attribute("produto"), (uint)saida.Attribute("filial"), local,
					(string)saida.Attribute("tipoEstoque"), (string)saida.Attribute("lote"), (string)saida.Attribute("fornecedor"));
				if (saldo == null)
				{
					saldo = new XElement("saldo", new XAttribute("produto", (string)saida.Attribute("produto")), new XAttribute("filial", (uint)saida.Attribute("filial")),
						new XAttribute("local", local), new XAttribute("tipoEstoque", (string)saida.Attribute("tipoEstoque")),
						new XAttribute("lote", (string)saida.Attribute("lote")), new XAttribute("fornecedor", (string)saida.Attribute("fornecedor")),
						new XAttribute("quantidade", 0));
					estoque.Add(saldo);
				}
				saldo.SetAttributeValue("quantidade", (ulong)saldo.Attribute("quantidade") + quantidade);
				saida.SetAttributeValue("estornado", (ulong)saida.Attribute("estornado") + quantidade);
				regChave.chave = op.regChaveSaida.chave;
			}
			else
				return OperacaoInvalida;
			documento.Save(m_arquivo);
			return 0;
		}

		private static XElement Saldo(XElement estoque, string produto, uint filial, string local, string tipo, string lote, string fornecedor)
		{
			return estoque.Elements("saldo").FirstOrDefault(s => (string)s.Attribute("produto") == produto && (uint)s.Attribute("filial") == filial
				&& (string)s.Attribute("local") == (local ?? "") && string.Equals((string)s.Attribute("tipoEstoque"), tipo, StringComparison.OrdinalIgnoreCase)
				&& (string)s.Attribute("lote") == (lote ?? "") && (string)s.Attribute("fornecedor") == (fornecedor ?? ""));
		}
	}
}
