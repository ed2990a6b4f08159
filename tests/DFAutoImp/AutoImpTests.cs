using System;
using System.IO;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFAutoImp
{
	public class AutoImpTests : IDisposable
	{
		private const string Cabecalho = "1 - Código;2 - Tipo;3 - Classificação;4 - Descrição;5 - CBO";

		private string dados;
		private readonly StringWriter console = new StringWriter();
		private readonly string temp = Environment.GetEnvironmentVariable("TEMP");

		/// <summary>TEMP back as it was, for the programs that later tests start.</summary>
		public void Dispose()
		{
			Environment.SetEnvironmentVariable("TEMP", temp);
		}

		/// <summary>A fresh copy of the data, TEMP pointed into it; returns the path of arquivo in it, written with linhas.</summary>
		private string Arquivo(string arquivo, params string[] linhas)
		{
			if (dados == null)
			{
				dados = Apoio.NovosDados();
				Environment.SetEnvironmentVariable("TEMP", dados);
			}
			string caminho = Path.Combine(dados, arquivo);
			Directory.CreateDirectory(Path.GetDirectoryName(caminho));
			File.WriteAllLines(caminho, linhas);
			return caminho;
		}

		/// <summary>Runs the program's Main with args, its console kept in console; returns the exit code.</summary>
		private int AutoImp(params string[] args)
		{
			TextWriter saida = Console.Out;
			Console.SetOut(console);
			try
			{
				return global::DFAutoImp.AutoImp.Main(args);
			}
			finally
			{
				Console.SetOut(saida);
			}
		}

		private static Cargo Cargo(string codigo)
		{
			using (CargoBiz biz = new CargoBiz(RadarInstance.AbreEmpresa("0001")))
				return biz.ExisteCodigo(codigo);
		}

		private string Log
		{
			get { return File.ReadAllText(Path.Combine(dados, "AutoImpErr.log")); }
		}

		/// <summary>Job: /e /f /i imports the file with the predefined layout; exit 0 and DFCargo shows the cargos.</summary>
		[Fact]
		public void ImportaArquivoQueDFCargoMostra()
		{
			string arquivo = Arquivo("cargos.txt", Cabecalho, "10;G;03;Vendas;", "11;C;03.01;Vendedor;521110");
			Assert.Equal(0, AutoImp("/e0001", "/f" + arquivo, "/iCargoImp"));
			Assert.False(RadarInstance.TemEmpresaAberta);
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Cargo[] cargos = Apoio.Registros<Cargo>(janela);
				Assert.Equal(TipoCargo.Grupo, cargos.Single(c => c.CodigoUtilizado == "10").Tipo);
				Assert.Equal("521110", cargos.Single(c => c.CodigoUtilizado == "11").CodigoCBO);
			});
		}

		/// <summary>Job: a bad row gives exit -1, its message in AutoImpErr.log and on the console, and the company closed.</summary>
		[Fact]
		public void OcorrenciaSaiComMenosUmEFechaEmpresa()
		{
			string arquivo = Arquivo("cargos.txt", Cabecalho, "12;C;XX;Errado;", "13;C;04;Certo;");
			Assert.Equal(-1, AutoImp("/e0001", "/f" + arquivo, "/iCargoImp"));
			const string mensagem = "Falha em \"CargoImp\" - Um dos registros apresentou o seguinte problema: \"Linha 2: Código utilizado não pode conter caracteres diferentes de números e pontos.\"";
			Assert.Contains(mensagem, Log);
			Assert.Contains(mensagem, console.ToString());
			Assert.False(RadarInstance.TemEmpresaAberta);
			Assert.NotNull(Cargo("13"));
		}

		/// <summary>
		/// Job: /d imports each company folder's files in name order and renames them ok.; a bad name
		/// is marked once; the first failure stops the folder with its code, and a later run goes on.
		/// </summary>
		[Fact]
		public void DiretorioImportaEmOrdemEParaNaFalha()
		{
			string pasta = Path.GetDirectoryName(Arquivo("lote/0001/0100.CargoImp.CargoImp.txt", Cabecalho, "20;C;04;Diretor;"));
			Arquivo("lote/0001/0200.CargoImp.CargoImp.txt", Cabecalho, "21;C;XX;Errado;");
			Arquivo("lote/0001/0300.CargoImp.CargoImp", Cabecalho, "22;C;04.01;Gerente;");
			Arquivo("lote/0001/0050.txt", "sem ordem");
			string lote = Path.GetDirectoryName(pasta);

			Assert.Equal(-1, AutoImp("/d" + lote));
			Assert.Equal(new[] { "0200.CargoImp.CargoImp.txt", "0300.CargoImp.CargoImp", "Nome Invalido.0050.txt", "ok.0100.CargoImp.CargoImp.txt" },
				Directory.GetFiles(pasta).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
			Assert.Null(Cargo("22"));

			Arquivo("lote/0001/0200.CargoImp.CargoImp.txt", Cabecalho, "21;C;04.02;Certo;");
			Assert.Equal(0, AutoImp("-D" + lote));
			Assert.Equal(new[] { "Nome Invalido.0050.txt", "ok.0100.CargoImp.CargoImp.txt", "ok.0200.CargoImp.CargoImp.txt", "ok.0300.CargoImp.CargoImp" },
				Directory.GetFiles(pasta).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
			Assert.Equal("Gerente", Cargo("22").Descricao);
		}

		/// <summary>Job: Copia copies to the destination in the name, CopiaParaPastaModulo into the company's data folder.</summary>
		[Fact]
		public void CopiaParaDestinoEPastaDoModulo()
		{
			string destino = Arquivo("copias/leiame.txt", "");
			string nome = "000.Copia." + Path.Combine(Path.GetDirectoryName(destino), "dados.dat").Replace(Path.DirectorySeparatorChar, '#').Replace('.', ';');
			Arquivo("lote/0001/" + nome, "copia");
			Arquivo("lote/0001/010.CopiaParaPastaModulo.DF.extra;xml", "modulo");
			Assert.Equal(0, AutoImp("/d" + Path.Combine(dados, "lote")));
			Assert.Equal("copia", File.ReadAllText(Path.Combine(dados, "copias", "dados.dat")).Trim());
			Assert.Equal("modulo", File.ReadAllText(Path.Combine(dados, "0001", "extra.xml")).Trim());
		}

		/// <summary>Job: without the switches the usage text goes to the log and the console, exit -1.</summary>
		[Fact]
		public void SemParametrosMostraUso()
		{
			Arquivo("vazio.txt");
			Assert.Equal(-1, AutoImp("/e0001", "/iCargoImp"));
			Assert.StartsWith("Parâmetro obrigatório não informado. Utilize: AutoImp \"/eEmpresa\" \"/fArquivo\" \"/iTipoImportacao\"", Log);
			Assert.Contains("Cargos: CargoImp", console.ToString());
		}

		/// <summary>Job: the switches are also -x, the letter in either case.</summary>
		[Fact]
		public void ChavesComHifenEMaiusculas()
		{
			string arquivo = Arquivo("cargos.txt", "1 - Código;3 - Classificação;4 - Descrição", "30;05;Logística");
			Assert.Equal(0, AutoImp("-E0001", "-F" + arquivo, "/ICargoImp"));
			Assert.Equal("Logística", Cargo("30").Descricao);
		}

		/// <summary>A file naming another import's layout is refused and stays in place.</summary>
		[Fact]
		public void LeiauteDeOutraImportacaoRecusado()
		{
			string arquivo = Arquivo("lote/0001/0100.CargoImp.CentroCustoImp.txt", Cabecalho, "40;C;06;Outro;");
			Assert.Equal(-1, AutoImp("/d" + Path.Combine(dados, "lote")));
			Assert.Contains("O leiaute 'CentroCustoImp' não é da importação 'CargoImp'.", Log);
			Assert.True(File.Exists(arquivo));
		}

		/// <summary>A copy onto an existing file fails and stops the folder.</summary>
		[Fact]
		public void CopiaSobreArquivoExistenteFalha()
		{
			Arquivo("lote/0001/000.CopiaParaPastaModulo.DF.cargos;xml", "x");
			Arquivo("lote/0001/100.CargoImp.CargoImp", Cabecalho, "41;C;06;Outro;");
			Assert.Equal(1, AutoImp("/d" + Path.Combine(dados, "lote")));
			Assert.Null(Cargo("41"));
		}
	}
}
