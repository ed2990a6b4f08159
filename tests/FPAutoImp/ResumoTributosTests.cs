using System.IO;
using System.Linq;
using Xunit;

namespace Tests.FPAutoImp
{
	public class ResumoTributosTests
	{
		/// <summary>Runs the program with -RT on a fresh copy of the data; returns the exit code and the summary's lines.</summary>
		private static int Resumo(out string[] linhas, params string[] argumentos)
		{
			string arquivo = Path.Combine(Apoio.NovosDados(), "resumo.txt");
			string[] args = new string[argumentos.Length + 2];
			args[0] = "-RT";
			args[1] = arquivo;
			argumentos.CopyTo(args, 2);
			int retorno = global::FPAutoImp.EntryPoint.Main(args);
			linhas = File.Exists(arquivo) ? File.ReadAllLines(arquivo) : new string[0];
			return retorno;
		}

		/// <summary>Job: -RT writes the branch's DARFs of IRRF of the month, its GPS (cost centre 0) and the FGTS of the calculated payroll (Ana's 336.80, Bruno's 235.20 and Elisa's 234.32).</summary>
		[Fact]
		public void GeraResumoDaFilial()
		{
			string[] linhas;
			Assert.Equal(0, Resumo(out linhas, "-E0001", "-U1", "-L1", "-F1", "-C11/2026"));
			Assert.Equal(new[]
			{
				"IRRF_QTD=2", "IRRF_VENCIMENTO=18/12/2026", "IRRF_VALOR=355,85",
				"INSS_QTD=1", "INSS_VENCIMENTO=18/12/2026", "INSS_VALOR_EMPREGADOS=669,65", "INSS_VALOR_EMPREGADOR=1617,88",
				"INSS_VALOR_TERCEIROS=426,71", "INSS_DEDUCOES_FPAS=84,82",
				"FGTS_VALOR_GRF=806,32", "FGTS_VENCIMENTO=07/12/2026"
			}, linhas);
		}

		/// <summary>Branch 0 takes every branch; -V keeps the DARFs due that day.</summary>
		[Fact]
		public void TodasFiliaisComVencimento()
		{
			string[] linhas;
			Assert.Equal(0, Resumo(out linhas, "-E0001", "-U1", "-L1", "-F0", "-C11/2026", "-V10/12/2026"));
			Assert.Equal(new[] { "IRRF_QTD=1", "IRRF_VENCIMENTO=10/12/2026", "IRRF_VALOR=12,00", "INSS_QTD=2" }, linhas.Take(4));
			Assert.Contains("INSS_VALOR_EMPREGADOR=1837,88", linhas);
		}

		/// <summary>-I1 moves the IRRF month one ahead; the GPS and FGTS stay on the month given.</summary>
		[Fact]
		public void IRRFDoMesSeguinte()
		{
			string[] linhas;
			Assert.Equal(0, Resumo(out linhas, "-E0001", "-U1", "-L1", "-F1", "-C11/2026", "-V", "-I1"));
			Assert.Equal(new[] { "IRRF_QTD=1", "IRRF_VENCIMENTO=20/01/2027", "IRRF_VALOR=98,76", "INSS_QTD=1" }, linhas.Take(4));
		}

		/// <summary>Arguments out of order, too few, or a user the company lacks: -1.</summary>
		[Fact]
		public void ArgumentosInvalidos()
		{
			string[] linhas;
			Assert.Equal(-1, Resumo(out linhas, "-U1", "-E0001", "-L1", "-F1", "-C11/2026"));
			Assert.Equal(-1, Resumo(out linhas, "-E0001", "-U1"));
			Assert.Equal(-1, Resumo(out linhas, "-E0001", "-U9", "-L1", "-F1", "-C11/2026"));
		}
	}
}
