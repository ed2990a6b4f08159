using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Linq;
using DRABEVO;
using Xunit;

namespace Tests.DRABEVO
{
	/// <summary>
	/// RadarEstoque hosted by the program's own Hospeda on a free port of 127.0.0.1, called through a
	/// client channel of IRadarEstoque; the stock is the stand-in's estoque.xml in a copy of data/.
	/// </summary>
	public class EstoqueTests
	{
		private static readonly string Endereco = Hospeda();
		private readonly string dados = Apoio.NovosDados();
		private readonly IRadarEstoque estoque = new ChannelFactory<IRadarEstoque>(new BasicHttpBinding(), new EndpointAddress(Endereco)).CreateChannel();

		private static string Hospeda()
		{
			TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
			livre.Start();
			int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
			livre.Stop();
			string endereco = "http://127.0.0.1:" + porta + "/RadarEstoque";
			Environment.SetEnvironmentVariable("PathInstalacaoRadar", Path.Combine(Apoio.Raiz, "bin"));
			Program.Hospeda(endereco);
			return endereco;
		}

		private static OperacaoSaida Saida(ulong quantidade)
		{
			return new OperacaoSaida { codEmpresaFilial = 1, codClasse3Nivel = "01.01.0001", tipoEstoque = "EP", localOrigem = "ALM01", lote = "L2026-11",
				cpfCnpjFornecedorLote = "45987321000144", quantidade = quantidade, cfop = 5102, cliente = "12345678000195", gerencial = "G01" };
		}

		private ulong SaldoAlmoxarifado()
		{
			Saldo[] saldos;
			Assert.Equal(0, estoque.LeSaldo("01.01.0001", out saldos));
			return saldos.Single(s => s.codEmpresaFilial == 1 && s.codLocalEstocagem == "ALM01").quantidade;
		}

		/// <summary>Job: opens a company of the data folder; an unknown company or a wrong user gives an error code.</summary>
		[Fact]
		public void InicializaEFinaliza()
		{
			Assert.Equal(1, estoque.Inicializa("9999", "ADMIN", ""));
			Assert.Equal(2, estoque.Inicializa("0001", "NINGUEM", ""));
			Assert.Equal(2, estoque.Inicializa("0001", "ADMIN", "errada"));
			Assert.Equal(0, estoque.Inicializa("0001", "ADMIN", ""));
			Assert.Equal(0, estoque.Finaliza());
		}

		/// <summary>Job: the balances of a product, each with branch, place, stock type, lot, supplier, quantity and unit.</summary>
		[Fact]
		public void LeSaldo()
		{
			Assert.Equal(0, estoque.Inicializa("0001", "ADMIN", ""));
			Saldo[] saldos;
			Assert.Equal(0, estoque.LeSaldo("01.01.0001", out saldos));
			Assert.Equal(new[]
			{
				"1|ALM01|Almoxarifado central|EP|L2026-11|45987321000144|Ferragens Paraná Ltda|1500|UN|Parafuso sextavado 1/4 x 2",
				"2|OBRA02|Depósito da obra Sul|EP|L2026-11|45987321000144|Ferragens Paraná Ltda|200|UN|Parafuso sextavado 1/4 x 2",
			}, saldos.Select(s => string.Join("|", s.codEmpresaFilial, s.codLocalEstocagem, s.nomeLocalEstocagem, s.tipoEstoque, s.lote,
				s.cpfCnpjFornecedorLote, s.nomeFornecedor, s.quantidade, s.unidadeMedida, s.nomeClasse3Nivel)));
		}

		/// <summary>Job: an outflow lowers the balance and returns its key; one above the balance is refused and leaves it.</summary>
		[Fact]
		public void MovimentoSaida()
		{
			Assert.Equal(0, estoque.Inicializa("0001", "ADMIN", ""));
			Chave chave;
			Assert.Equal(0, estoque.MovimentoSaida(Saida(300), out chave));
			Assert.Equal("0001-000001", chave.chave);
			Assert.Equal(1200ul, SaldoAlmoxarifado());
			Assert.Equal(6, estoque.MovimentoSaida(Saida(1201), out chave));
			Assert.Equal(1200ul, SaldoAlmoxarifado());
			XElement saida = XDocument.Load(Path.Combine(dados, "0001", "estoque.xml")).Root.Elements("saida").Single();
			Assert.Equal("5102|12345678000195|G01", string.Join("|", (string)saida.Attribute("cfop"), (string)saida.Attribute("cliente"), (string)saida.Attribute("gerencial")));
		}

		/// <summary>Job: a reversal by the key (the dash put in when missing) restores the balance, once.</summary>
		[Fact]
		public void MovimentoEstornoSaida()
		{
			Assert.Equal(0, estoque.Inicializa("0001", "ADMIN", ""));
			Chave chave;
			Assert.Equal(0, estoque.MovimentoSaida(Saida(300), out chave));
			OperacaoEstornoSaida estorno = new OperacaoEstornoSaida { chaveSaida = new Chave { chave = "0001000001" }, quantidade = 300, cfop = 1202 };
			Assert.Equal(0, estoque.MovimentoEstornoSaida(estorno));
			Assert.Equal(1500ul, SaldoAlmoxarifado());
			Assert.Equal(8, estoque.MovimentoEstornoSaida(estorno));
			Assert.Equal(1500ul, SaldoAlmoxarifado());
		}

		/// <summary>Job: a field over its limit comes back from the host as a FaultException&lt;RadarEstoqueException&gt; naming it.</summary>
		[Fact]
		public void CampoAlemDoLimite()
		{
			Assert.Equal(0, estoque.Inicializa("0001", "ADMIN", ""));
			// A caller that does not check the limits: the value goes to the host as it stands.
			OperacaoSaida saida = Saida(1);
			typeof(OperacaoSaida).GetField("m_uiCodigo_Filial", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(saida, 10000u);
			Chave chave;
			var falha = Assert.Throws<FaultException<RadarEstoqueException>>(() => estoque.MovimentoSaida(saida, out chave));
			Assert.Equal("O dado '10000' ultrapassa o limite do campo 'Codigo_Filial' que é '9999'", falha.Detail.Message);
			Assert.Equal(1500ul, SaldoAlmoxarifado());

			falha = Assert.Throws<FaultException<RadarEstoqueException>>(() => new OperacaoSaida { tipoEstoque = "XX" });
			Assert.Contains("'Tipo_de_Estoque'", falha.Detail.Message);
		}
	}
}
