/*
 * Runs the vacation program against a data folder and checks its Arquivo import and export of
 * acquisition periods and vacations, both in the files written and in what the data services read
 * back once the program has closed. Files are semicolon-separated, with a header that names the
 * columns present. Periods are joined by '|', a period's fields by '^', and a vacation's fields
 * inside a period by an escaped '\^'. Each test writes its input files into the folder before the
 * program starts, and the second test also edits the employees XML first.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.FPFerias
{
	public class ArquivoTests
	{
		/// <summary>
		/// Reads company 0001's vacation periods through the data service and keeps those of the
		/// given employee, so it sees what the program saved.
		/// </summary>
		private static Ferias[] Periodos(uint idFuncionario)
		{
			return FeriasDataService.Instance.Busca(RadarInstance.AbreEmpresa("0001"), null).Where(f => f.IdFuncionario == idFuncionario).ToArray();
		}

		/// <summary>
		/// Job: Arquivo > Exportar and Importar: the acquisition periods and the vacations written to
		/// a file (one line per employee, each period's vacations within it) and read back.
		/// </summary>
		[Fact]
		public void ExportaEImportaPeriodosEFerias()
		{
			string dados = Apoio.NovosDados();
			// The periodos and ferias files receive the exports, and the novos files are the input
			// of the imports.
			string periodos = Path.Combine(dados, "periodos.txt"), ferias = Path.Combine(dados, "ferias.txt");
			string novosPeriodos = Path.Combine(dados, "novosPeriodos.txt"), novasFerias = Path.Combine(dados, "novasFerias.txt");
			// The header lists columns 1, 2 and 3, so column 2 gives employee 5's acquisition
			// start (03/03/2025, checked at the end in the additional information) and column 3
			// gives one open period with a balance of 30 days.
			File.WriteAllLines(novosPeriodos, new[] { "1 - Empregado;2 - Início;3 - Períodos", "5;03/03/2025;03/03/2025^02/03/2026^03/03/2026^02/03/2027^EmAberto^30" });
			// Elisa: 20 days from 06/04/2026 (to the 25th), then 10 sold from the 26th.
			string linhaFerias = @"5;03/03/2025;03/03/2025^02/03/2026^06/04/2026\^20\^25/04/2026\^26/04/2026\^10\^01/04/2026";
			File.WriteAllLines(novasFerias, new[] { "1 - Empregado;2 - Início;3 - Períodos", linhaFerias });
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("2 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "exportacaoPeriodosMenuItem", periodos, "exportarButton"));
				Assert.Equal("1;01/02/2024;01/02/2024^31/01/2025^01/02/2025^31/01/2026^Concluida^0|01/02/2025^31/01/2026^01/02/2026^31/01/2027^Concluida^0",
					File.ReadAllLines(periodos)[1]);
				// Periods are imported before vacations because the vacation line names the period
				// from 03/03/2025 to 02/03/2026, which only this first import creates.
				Assert.Contains("1 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importacaoPeriodosMenuItem", novosPeriodos, "importarButton"));
				Assert.Contains("1 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importacaoFeriasMenuItem", novasFerias, "importarButton"));
				Assert.Equal("3 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "exportacaoFeriasMenuItem", ferias, "exportarButton"));
				Assert.Equal(linhaFerias, File.ReadAllLines(ferias)[3]);
			});
			Ferias periodo = Periodos(5).Single();
			CalculoFerias calculo = periodo.GetCalculosFerias().Single();
			Assert.Equal(new DateTime(2026, 3, 2), periodo.TerminoAquisicao);
			// The 20 days taken plus the 10 sold use up the 30-day balance, so the period imported
			// as EmAberto is read back as Concluida.
			Assert.Equal(TipoSituacaoFerias.Concluida, periodo.SituacaoFerias.TipoSituacaoFerias);
			// 26/04/2026 is a Sunday, so the return is Monday 27/04, and the 10 sold days run from
			// 26/04 to 05/05 (5 in April and 5 in May).
			Assert.Equal(new[] { new DateTime(2026, 4, 25), new DateTime(2026, 4, 27), new DateTime(2026, 4, 26), new DateTime(2026, 5, 5) },
				new[] { calculo.DataTermino, calculo.DataRetorno, calculo.DataInicioAbonoPecuniario, calculo.DataTerminoAbonoPecuniario });
			Assert.Equal(TipoOrigemRegistro.Importacao, calculo.TipoOrigemRegistro);
			// An imported vacation carries no payroll calculation, so its calculation id stays 0.
			Assert.Equal(0u, calculo.IdCalculo);
			FuncionarioFolhaInformacaoAdicional info = (FuncionarioFolhaInformacaoAdicional)new FuncionarioBiz(RadarInstance.AbreEmpresa("0001")).Le(5).GetInformacaoAdicional(Modulo.Ferias);
			Assert.Equal(new DateTime(2025, 3, 3), info.InicioPeriodoAquisitivoFerias);
		}

		/// <summary>
		/// A paid leave of the union's convention inside the vacation moves its end: the end the file
		/// gives is reported, the vacation kept with the one computed. The same vacation again
		/// passes the period's balance, and the periods of an employee with vacations are not replaced.
		/// </summary>
		[Fact]
		public void ImportacaoConfereTerminoESaldo()
		{
			string dados = Apoio.NovosDados();
			// Carla joins the union whose convention gives 24/12/2024 off.
			string arquivoFuncionarios = Path.Combine(dados, "0001", "funcionarios.xml");
			// The employee element gets the union attribute before the program starts, so the
			// convention's paid day off on 24/12/2024 applies to this employee.
			XElement funcionarios = XElement.Load(arquivoFuncionarios);
			funcionarios.Elements("funcionario").Single(f => (string)f.Attribute("id") == "3").SetAttributeValue("sindicato", "1");
			funcionarios.Save(arquivoFuncionarios);
			string novosPeriodos = Path.Combine(dados, "periodos.txt"), novasFerias = Path.Combine(dados, "ferias.txt");
			// This header omits column 2, so each data line carries only the employee and the
			// periods.
			File.WriteAllLines(novosPeriodos, new[] { "1 - Empregado;3 - Períodos", "3;01/04/2024^31/03/2025^01/04/2025^31/03/2026^EmAberto^30" });
			// Counted plainly, 20 days from 16/12/2024 end on 04/01/2025 (16 in December and 4 in
			// January). The paid day off inside moves the computed end to 05/01/2025. The abono
			// fields are left empty.
			File.WriteAllLines(novasFerias, new[] { "1 - Empregado;3 - Períodos", @"3;01/04/2024^31/03/2025^16/12/2024\^20\^04/01/2025\^\^\^" });
			Apoio.Programa(global::FPFerias.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ImportaExporta(janela, "importacaoPeriodosMenuItem", novosPeriodos, "importarButton");
				Assert.Contains("Linha 2: Empregado: 3 - Carla Mendes - A data de término (04/01/2025) do período de férias no arquivo está diferente da data de término (05/01/2025) calculada pelo sistema.",
					Apoio.ImportaExporta(janela, "importacaoFeriasMenuItem", novasFerias, "importarButton"));
				// Importing the same file again asks for 20 days from a period left with 30 - 20 =
				// 10, so it is refused.
				Assert.Contains("Linha 2: O período aquisitivo tem saldo de 10 dias.", Apoio.ImportaExporta(janela, "importacaoFeriasMenuItem", novasFerias, "importarButton"));
				// Periods are refused once the employee has calculated vacations, so repeating the
				// first import fails.
				Assert.Contains("Linha 2: O funcionário já possui cálculos de férias efetuados.", Apoio.ImportaExporta(janela, "importacaoPeriodosMenuItem", novosPeriodos, "importarButton"));
			});
			CalculoFerias calculo = Periodos(3).Single().GetCalculosFerias().Single();
			// A single calculation shows two things: the first import kept the vacation with the
			// computed end despite its report, and the repeated import added nothing.
			Assert.Equal(new DateTime(2025, 1, 5), calculo.DataTermino);
		}
	}
}
