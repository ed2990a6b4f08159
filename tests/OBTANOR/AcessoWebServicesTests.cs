using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Fensavia;
using OBTANOR;
using Xunit;

namespace Tests.OBTANOR
{
	/// <summary>
	/// Calls CAcessoWebServices as the native program does, against the FENSAVIA stand-in
	/// (stubs/Fensavia) on a free port of 127.0.0.1; the URL is the argument the caller passes.
	/// </summary>
	public class AcessoWebServicesTests : IDisposable
	{
		private readonly ServidorFensavia servidor;
		private readonly string url;
		private readonly CAcessoWebServices acesso = new CAcessoWebServices();

		public AcessoWebServicesTests()
		{
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			servidor = new ServidorFensavia("http://127.0.0.1:" + porta + "/", "<CHAVE_SEGURANCA>");
			servidor.Inicia();
			url = "http://127.0.0.1:" + porta + "/EjbAsWebserviceScdServiceBean";
		}

		public void Dispose()
		{
			servidor.Dispose();
		}

		/// <summary>Text in a NUL-padded array of the record's size.</summary>
		private static char[] C(string texto, int tamanho)
		{
			char[] campo = new char[tamanho];
			texto.CopyTo(0, campo, 0, texto.Length);
			return campo;
		}

		private static REG_OBTANOR_FENSAVIA_CADASTRO Produto(string codigo, string descricao)
		{
			return new REG_OBTANOR_FENSAVIA_CADASTRO
			{
				Codigo_Nivel1 = C("10", 61), Classificacao_Nivel1 = C("01", 29), Descricao_Nivel1 = C("Ferragens", 1501), Nome_Nivel1 = C("FERR", 121),
				Codigo_Nivel2 = C("20", 61), Classificacao_Nivel2 = C("01.01", 29), Descricao_Nivel2 = C("Fixadores", 1501), Nome_Nivel2 = C("FIX", 121),
				Codigo_Nivel3 = C(codigo, 61), Classificacao_Nivel3 = C("01.01.001", 29), Descricao_Nivel3 = C(descricao, 1501), Nome_Nivel3 = C("PAR", 121),
				UnidadeMedida = C("UN", 11), bInativo = C("N", 2)
			};
		}

		/// <summary>Job: the key first, then the three levels, unit and flag, NULs trimmed, 0 for the level 1 and 2 codes.</summary>
		[Fact]
		public void InsereComChaveECamposAparados()
		{
			string erro;
			Assert.Equal(0u, acesso.Inserir(url, out erro, Produto("P-001", "Parafuso sextavado")));
			Assert.Equal("", erro);
			Assert.Equal(new[] { "chaveSeguranca", "inserir" }, servidor.Chamadas);
			var produto = servidor.Produtos["P-001"];
			Assert.Equal(new[] { "0", "01", "Ferragens", "FERR", "0", "01.01", "Fixadores", "FIX", "P-001", "01.01.001", "Parafuso sextavado", "PAR", "UN", "N" },
				new[] { "arg0", "arg1", "arg2", "arg3", "arg4", "arg5", "arg6", "arg7", "arg8", "arg9", "arg10", "arg11", "arg12", "arg13" }.Select(a => produto[a]));
			// The cached client is used again, without the key.
			Assert.Equal(0u, acesso.Inserir(url, out erro, Produto("P-002", "Porca")));
			Assert.Equal(new[] { "chaveSeguranca", "inserir", "inserir" }, servidor.Chamadas);
		}

		/// <summary>Job: the old record, then the new one.</summary>
		[Fact]
		public void AlteraEnviaDeEPara()
		{
			string erro;
			Assert.Equal(0u, acesso.Alterar(url, out erro, Produto("P-001", "Parafuso"), Produto("P-001", "Parafuso inox")));
			Assert.Equal(new[] { "chaveSeguranca", "alterar", "alterar" }, servidor.Chamadas);
			Assert.Equal("Parafuso inox", servidor.Produtos["P-001"]["arg10"]);
		}

		/// <summary>Job: three failed tries of the old record return 3, and the new one is not sent.</summary>
		[Fact]
		public void AlteraNaoEnviaParaSeDeFalha()
		{
			servidor.Falhas = 3;
			string erro;
			Assert.Equal(3u, acesso.Alterar(url, out erro, Produto("P-001", "Parafuso"), Produto("P-001", "Parafuso inox")));
			Assert.Equal("Erro nas três tentativas feitas no método alterar da FENSAVIA (primeira chamada)", erro);
			Assert.Equal(new[] { "chaveSeguranca", "alterar", "alterar", "alterar" }, servidor.Chamadas);
			Assert.Empty(servidor.Produtos);
		}

		/// <summary>Job: an empty URL returns 2, a bad one 1.</summary>
		[Fact]
		public void UrlVaziaOuInvalida()
		{
			string erro;
			Assert.Equal(2u, acesso.Inserir("", out erro, Produto("P-001", "Parafuso")));
			Assert.Equal("Erro ao conectar no servidor da FENSAVIA URL vazia", erro);
			Assert.Equal(1u, acesso.Inserir("servidor sem esquema", out erro, Produto("P-001", "Parafuso")));
			Assert.Equal("Erro ao conectar no servidor da FENSAVIA (servidor sem esquema)", erro);
			Assert.Empty(servidor.Chamadas);
		}

		/// <summary>Job: a refused key returns 4; the next call on that URL sends the key again; a new URL sends it too.</summary>
		[Fact]
		public void ChaveRecusadaENovaUrl()
		{
			servidor.Chave = "outra";
			string erro;
			Assert.Equal(4u, acesso.Inserir(url, out erro, Produto("P-001", "Parafuso")));
			Assert.Equal("Erro ao enviar chave de segurança", erro);
			Assert.Equal(4u, acesso.Inserir(url, out erro, Produto("P-001", "Parafuso")));
			Assert.Equal(new[] { "chaveSeguranca", "chaveSeguranca" }, servidor.Chamadas);
			servidor.Chave = "<CHAVE_SEGURANCA>";
			Assert.Equal(0u, acesso.Inserir(url + "?novo", out erro, Produto("P-002", "Porca")));
			Assert.Equal(new[] { "chaveSeguranca", "chaveSeguranca", "chaveSeguranca", "inserir" }, servidor.Chamadas);
		}

		/// <summary>Job: a false answer or a fault counts as a failed try; the third try may still pass, three failures return 3.</summary>
		[Fact]
		public void TresTentativas()
		{
			string erro;
			Assert.Equal(0u, acesso.Inserir(url, out erro, Produto("P-001", "Parafuso")));
			Assert.Equal(3u, acesso.Inserir(url, out erro, Produto("P-001", "Parafuso")));
			Assert.Equal("Erro nas três tentativas feitas no método inserir da FENSAVIA", erro);
			servidor.Falhas = 2;
			Assert.Equal(0u, acesso.Inserir(url, out erro, Produto("P-002", "Porca")));
			Assert.Equal(new[] { "chaveSeguranca", "inserir", "inserir", "inserir", "inserir", "inserir", "inserir", "inserir" }, servidor.Chamadas);
		}
	}
}
