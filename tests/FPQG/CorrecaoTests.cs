using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace Tests.FPQG
{
	/// <summary>
	/// Runs FPQG through its own Main in the session (RADAR_EMPRESA) of the sample company 0001 or of
	/// company 0002 (client code 2984, written into the test's copy of the data), in a working
	/// folder of its own; returns what the console showed.
	/// </summary>
	public class CorrecaoTests : IDisposable
	{
		private readonly string dados = Apoio.NovosDados();
		private readonly string pasta = Path.Combine(Path.GetTempPath(), "fpqg-" + Guid.NewGuid().ToString("N"));
		private readonly string anterior = Environment.CurrentDirectory;

		public CorrecaoTests()
		{
			string empresa = Path.Combine(dados, "0002");
			Apoio.NovaEmpresa(dados, "0002");
			File.Copy(Path.Combine(dados, "0001", "usuarios.xml"), Path.Combine(empresa, "usuarios.xml"));
			File.WriteAllText(Path.Combine(empresa, "empresa.xml"), "<empresa codigo=\"0002\" nome=\"Cliente 2984 Ltda\" modulos=\"Folha\"><personalizacao codigoClienteWKBanco=\"2984\" /></empresa>");
			File.WriteAllText(Path.Combine(empresa, "funcionarios.xml"), "<funcionarios>"
				+ "<funcionario id=\"10\" codigo=\"10\" nome=\"Ativo\" filial=\"0\" escala=\"0\" admissao=\"2020-01-01T00:00:00\" estagiario=\"False\" />"
				+ "<funcionario id=\"1731\" codigo=\"1731\" nome=\"Demitido em agosto\" filial=\"0\" escala=\"0\" admissao=\"2020-01-01T00:00:00\" demissao=\"2026-08-20T00:00:00\" estagiario=\"False\" />"
				+ "<funcionario id=\"2209\" codigo=\"2209\" nome=\"Demitido em setembro\" filial=\"0\" escala=\"0\" admissao=\"2020-01-01T00:00:00\" demissao=\"2026-09-05T00:00:00\" estagiario=\"False\" />"
				+ "<funcionario id=\"2355\" codigo=\"2355\" nome=\"Sócio retirado em setembro\" filial=\"0\" escala=\"0\" admissao=\"2020-01-01T00:00:00\" demissao=\"2026-09-30T00:00:00\" estagiario=\"False\" />"
				+ "</funcionarios>");
			// 1: July; 2: August, closed; 3: September; 4: a 13th salary sheet of September.
			string calculos = "", folhas = "";
			string[] tipos = { "Mensal", "Mensal", "Mensal", "Decimo3" }, meses = { "07", "08", "09", "09" };
			uint folha = 0;
			for (int i = 0; i < 4; i++)
			{
				calculos += String.Format("<calculo id=\"{0}\" competencia=\"{1}/2026\" competenciaCalculo=\"{1}/2026\" tipoFolha=\"{2}\" situacao=\"{3}\" funcionarios=\"10,1731,2209,2355\" />", i + 1, meses[i], tipos[i], i == 1 ? "Fechado" : "Calculado");
				foreach (int func in new[] { 10, 1731, 2209, 2355 })
					folhas += String.Format("<folha id=\"{0}\" idCalculo=\"{1}\" idFuncionario=\"{2}\" />", ++folha, i + 1, func);
			}
			File.WriteAllText(Path.Combine(empresa, "calculos.xml"), "<calculos>" + calculos + "</calculos>");
			File.WriteAllText(Path.Combine(empresa, "folhasFuncionario.xml"), "<folhasFuncionario>" + folhas + "</folhasFuncionario>");
			Directory.CreateDirectory(pasta);
			Environment.CurrentDirectory = pasta;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = anterior;
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			Apoio.EsqueceJanelas();
		}

		private string Main(string empresa)
		{
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", empresa);
			TextWriter console = Console.Out;
			StringWriter saida = new StringWriter();
			Console.SetOut(saida);
			try
			{
				typeof(global::FPQG.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
			finally
			{
				Console.SetOut(console);
			}
			return saida.ToString();
		}

		private XElement[] Le(string arquivo, string elemento)
		{
			return XDocument.Load(Path.Combine(dados, "0002", arquivo)).Root.Elements(elemento).ToArray();
		}

		private string Funcionarios(int calculo)
		{
			return (string)Le("calculos.xml", "calculo").Single(c => (int)c.Attribute("id") == calculo).Attribute("funcionarios");
		}

		private string Folhas(int calculo)
		{
			return String.Join(",", Le("folhasFuncionario.xml", "folha").Where(f => (int)f.Attribute("idCalculo") == calculo).Select(f => (string)f.Attribute("idFuncionario")));
		}

		[Fact]
		public void RemoveOsDemitidosDosCalculosDesdeADemissao()
		{
			Main("0002");

			Assert.Equal("10,1731,2209,2355", Funcionarios(1));
			Assert.Equal("10,2209,2355", Funcionarios(2));
			Assert.Equal("10", Funcionarios(3));
			Assert.Equal("10,1731,2209,2355", Funcionarios(4));
			Assert.Equal("10,1731,2209,2355", Folhas(1));
			Assert.Equal("10,2209,2355", Folhas(2));
			Assert.Equal("10", Folhas(3));
			Assert.Equal("10,1731,2209,2355", Folhas(4));
		}

		[Fact]
		public void OutroClienteNaoTemCorrecao()
		{
			string saida = Main("0001");

			Assert.Contains("Verifique se a base de dados está correta.", saida);
			Assert.DoesNotContain("Iniciando", saida);
			Assert.Equal(4, Le("calculos.xml", "calculo").Count(c => (string)c.Attribute("funcionarios") == "10,1731,2209,2355"));
			Assert.False(File.Exists(Path.Combine(dados, "0001", "log.xml")));
		}

		[Fact]
		public void RegistraNoConsoleNoArquivoENaAuditoria()
		{
			string saida = Main("0002");

			string[] mensagens = { "Iniciando correções do aplicativo na empresa: 0002!", "Cálculos do empregado removidos com sucesso.", "Correção efetuada com sucesso!", "Finalizando aplicativo!" };
			// The program keeps its log open until it ends: here until its file is finalized.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			string log = File.ReadAllText(Directory.GetFiles(pasta, "FPAplicativo-*.Log").Single());
			Assert.All(mensagens, m => { Assert.Contains(m, saida); Assert.Contains(m, log); });
			string[] auditoria = XDocument.Load(Path.Combine(dados, "0002", "log.xml")).Root.Elements("Entrada").Select(e => (string)e.Attribute("mensagem")).ToArray();
			Assert.Equal(new[] { "FP2022_12_01_LimpaMovimentacao - Inicio aplicativo!", "FP2022_12_01_LimpaMovimentacao - Fim Aplicativo! Resultado: Sucesso" }, auditoria);
		}

		[Fact]
		public void AoFimLiberaOTerminalEFechaASessao()
		{
			string saida = Main("0002");

			Assert.False(ELDETEC.Radar.RadarInstance.TemEmpresaAberta);
			Assert.Contains("Pressione qualquer tecla", saida);
		}
	}
}
