/*
 * Each test works on a fresh copy of the sample data and a temporary working folder. The
 * constructor adds to company 0003 a 13th-salary calculation, 4, for September, with sheets 13 to
 * 16 for the four employees, and makes the folder current. Main runs the program with
 * RADAR_EMPRESA set and captures Console.Out, and Dispose restores the folder and clears the
 * variable. Le, Funcionarios and Folhas then read 0003's calculos.xml and folhasFuncionario.xml to
 * compare each calculation's employees.
 */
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
	/// the shipped company 0003 (client code 2984: July to September calculated with its four employees,
	/// August closed, three of them dismissed afterwards), in a working folder of its own; returns what
	/// the console showed.
	/// </summary>
	public class CorrecaoTests : IDisposable
	{
		/// <summary>
		/// xUnit creates one instance per test, so each test gets its own data copy and its own
		/// Guid-named folder.
		/// </summary>
		private readonly string dados = Apoio.NovosDados();
		private readonly string pasta = Path.Combine(Path.GetTempPath(), "fpqg-" + Guid.NewGuid().ToString("N"));
		private readonly string anterior = Environment.CurrentDirectory;

		public CorrecaoTests()
		{
			// A 13th salary sheet of September beside them, which the correction leaves alone.
			string calculos = Path.Combine(dados, "0003", "calculos.xml"), folhas = Path.Combine(dados, "0003", "folhasFuncionario.xml");
			// The text is inserted just before the closing tag. The sheet ids 13 + i give 13, 14,
			// 15 and 16 for employees 10, 1731, 2209 and 2355.
			File.WriteAllText(calculos, File.ReadAllText(calculos).Replace("</calculos>",
				"<calculo id=\"4\" competencia=\"09/2026\" competenciaCalculo=\"09/2026\" tipoFolha=\"Decimo3\" situacao=\"Calculado\" funcionarios=\"10,1731,2209,2355\" /></calculos>"));
			File.WriteAllText(folhas, File.ReadAllText(folhas).Replace("</folhasFuncionario>", String.Concat(new[] { 10, 1731, 2209, 2355 }.Select((f, i) =>
				String.Format("<folha id=\"{0}\" idCalculo=\"4\" idFuncionario=\"{1}\" />", 13 + i, f))) + "</folhasFuncionario>"));
			Directory.CreateDirectory(pasta);
			// The program writes its FPAplicativo-*.Log into the current directory, which is where
			// the logging test looks for it.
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
				// Main is static and non-public, so it is reached by reflection. Invoke wraps any
				// exception in TargetInvocationException, which is unwrapped so the test sees the
				// program's own exception.
				typeof(global::FPQG.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
			finally
			{
				// Output is restored even when Main throws, so later output is not captured.
				Console.SetOut(console);
			}
			return saida.ToString();
		}

		private XElement[] Le(string arquivo, string elemento)
		{
			return XDocument.Load(Path.Combine(dados, "0003", arquivo)).Root.Elements(elemento).ToArray();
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
			Main("0003");

			// Calculations 1 to 3 are July to September. 1731 leaves from August and 2209 and 2355
			// from September, while calculation 4, the 13th salary, keeps all four.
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
			// Le reads company 0003, so this checks that the other company's run left all four of
			// 0003's calculations with their four employees.
			Assert.Equal(4, Le("calculos.xml", "calculo").Count(c => (string)c.Attribute("funcionarios") == "10,1731,2209,2355"));
			Assert.False(File.Exists(Path.Combine(dados, "0001", "log.xml")));
		}

		[Fact]
		public void RegistraNoConsoleNoArquivoENaAuditoria()
		{
			string saida = Main("0003");

			string[] mensagens = { "Iniciando correções do aplicativo na empresa: 0003!", "Cálculos do empregado removidos com sucesso.", "Correção efetuada com sucesso!", "Finalizando aplicativo!" };
			// The program keeps its log open until it ends: here until its file is finalized.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			// Exactly one log file must exist in the working folder.
			string log = File.ReadAllText(Directory.GetFiles(pasta, "FPAplicativo-*.Log").Single());
			Assert.All(mensagens, m => { Assert.Contains(m, saida); Assert.Contains(m, log); });
			string[] auditoria = XDocument.Load(Path.Combine(dados, "0003", "log.xml")).Root.Elements("Entrada").Select(e => (string)e.Attribute("mensagem")).ToArray();
			// The audit file of 0003 gets exactly two entries, the start and the end with its
			// result.
			Assert.Equal(new[] { "FP2022_12_01_LimpaMovimentacao - Inicio aplicativo!", "FP2022_12_01_LimpaMovimentacao - Fim Aplicativo! Resultado: Sucesso" }, auditoria);
		}

		[Fact]
		public void AoFimLiberaOTerminalEFechaASessao()
		{
			string saida = Main("0003");

			// After the run no company is left open.
			Assert.False(ELDETEC.Radar.RadarInstance.TemEmpresaAberta);
			Assert.Contains("Pressione qualquer tecla", saida);
		}
	}
}
