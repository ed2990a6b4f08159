using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// The reports of registers and calculations, each from its item of Folha's menu
	/// on the sample company (the accumulators of data/0001's pay items: Salário and Anuênio add to 1, Plano de saúde to 2).
	/// </summary>
	public class RegistrosCalculosTests
	{
		/// <summary>The preview's lines of the menu item's report, its window filled by preenche (its messages to mensagens).</summary>
		private static List<string[]> PeloMenu(string item, Action<Form> preenche, List<string> mensagens = null)
		{
			Apoio.NovosDados();
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => Apoio.Campo<MenuItem>(janela, item).PerformClick(), preenche, mensagens));
			return linhas;
		}

		private static T Campo<T>(Form janela, string nome) where T : Control
		{
			return janela.Controls.Find(nome, true).OfType<T>().First();
		}

		private static Action<Form> Competencias(string campo, Competencia competencia, Competencia final = null)
		{
			return janela =>
			{
				Campo<CompetenciaTextBox>(janela, campo).Competencia = competencia;
				if (final != null)
					Campo<CompetenciaTextBox>(janela, "competenciaFinalTextBox").Competencia = final;
			};
		}

		/// <summary>Operacionais > Faixas Salariais: 2 minimum wages of 2025's table, the history in force and the histories.</summary>
		[Fact]
		public void FaixasSalariaisComHistoricos()
		{
			List<string[]> linhas = PeloMenu("relOperFaixasSalariaisMenuItem", Competencias("competenciaTextBox", new Competencia(11, 2026)));
			Assert.Equal(new[] { "1", "1", "Salário mínimo", "11/2026", "2 salário(s) mínimo(s)", "3.036,00" }, Tela.Linha(linhas, "1"));
			Assert.Equal(new[] { "2", "1", "Histórico", "11/2026", "Auxiliar I", "2.050,00" }, Tela.Linha(linhas, "2"));
			Assert.Equal(new[] { "1.800,00", "1.950,00", "2.050,00", "4.200,00" }, linhas.Where(l => l.Length > 2 && l[2] == "  Histórico").Select(l => l[5]));
		}

		/// <summary>Operacionais > Faixas Salariais with 3 "até" 1 typed in the boxes, as the user types them: OK refuses the ranges.</summary>
		[Fact]
		public void FaixasDigitadasSaoAsLidas()
		{
			List<string> mensagens = new List<string>();
			PeloMenu("relOperFaixasSalariaisMenuItem", janela =>
			{
				Campo<CompetenciaTextBox>(janela, "competenciaTextBox").Competencia = new Competencia(11, 2026);
				Apoio.Tecla(Apoio.Campo<TextBox>(Campo<NumericUpDown>(janela, "codigoInicialUpDown"), "txtView"), "3");
				Apoio.Tecla(Apoio.Campo<TextBox>(Campo<NumericUpDown>(janela, "codigoFinalUpDown"), "txtView"), "1");
			}, mensagens);
			Assert.Equal(new[] { "A faixa final não pode ser menor que a inicial." }, mensagens);
		}

		/// <summary>Operacionais > Centros de Custos: the tree with the employees in service (a title counts its centres').</summary>
		[Fact]
		public void CentrosDeCustosNaArvore()
		{
			List<string[]> linhas = PeloMenu("relOperCentrosCustosMenuItem", janela => Campo<CheckBox>(janela, "empregadosCheckBox").Checked = true);
			Assert.Equal(new[] { "01", "01.01", "01.02", "02", "02.01", "02.02" }, linhas.Where(l => l.Length > 0 && l[0].StartsWith("0")).Select(l => l[0]));
			Assert.Equal(new[] { "01", "1", "Administração", "Sintético", "", "3" }, Tela.Linha(linhas, "01"));
			Assert.Equal(new[] { "01.02", "3", "  Financeiro", "Analítico", "Contado", "2" }, Tela.Linha(linhas, "01.02"));
			Assert.Equal(new[] { "    1 - Ana Souza", "    5 - Elisa Prado" }, linhas.SkipWhile(l => l[0] != "01.02").Skip(1).Take(2).Select(l => l[2]));
		}

		/// <summary>Operacionais > Rubricas > Apontamento Rubricas: the items entered in force in 11/2026 (monthly sheet) and their totals.</summary>
		[Fact]
		public void ApontamentoDaCompetencia()
		{
			List<string[]> linhas = PeloMenu("relApontamentoMenuItem", Competencias("competenciaTextBox", new Competencia(11, 2026)));
			Assert.Equal(new[] { "1|1|Salário|Diretoria|0,00|500,00", "1|40|Plano de saúde||0,00|500,00", "2|2|Horas extras|Fábrica|10,00|0,00" },
				linhas.Where(l => l.Length == 7 && (l[0] == "1" || l[0] == "2")).Select(l => string.Join("|", l.Where((c, i) => i != 1))));
			Assert.Equal(3, linhas.Count(l => l.Length > 0 && l[0] == "Total"));
		}

		/// <summary>
		/// Operacionais > Provisão de Rescisões on 31/12/2026: Ana's 51 days of notice, 14/12 of 13th (2026's and two of 2027), her
		/// 2026/27 period complete by 20/02/2027 and 1/12 of vacation, and the fine on her deposits (4.038,80) and the termination's
		/// FGTS; Diego and Carla, whose terminations are recorded, left out.
		/// </summary>
		[Fact]
		public void ProvisaoDeRescisoes()
		{
			List<string[]> linhas = PeloMenu("relOperProvisaoRescisoesMenuItem", Competencias("competenciaTextBox", new Competencia(12, 2026)));
			Assert.Equal(new[] { "1", "Ana Souza", "01/02/2020", "3.500,00", "51", "5.950,00", "4.083,33", "3.791,67", "1.263,89", "2.048,59", "17.137,48" }, Tela.Linha(linhas, "1"));
			Assert.Equal(new[] { "1", "2", "5", "Total" }, linhas.Where(l => l.Length == 11).Select(l => l[0]));
			Assert.Equal("47.199,66", Tela.Linha(linhas, "Total")[10]);
		}

		/// <summary>
		/// Provisão de Rescisões of a past month, 06/2026, though later months are calculated: Diego, in service then, too; Bruno's
		/// 45 days of notice to 14/08, 7/12 of 13th, his 2025/26 period and 2/12; the simulations keep nothing (terminations and calculations as they were).
		/// </summary>
		[Fact]
		public void ProvisaoDeRescisoesDeMesPassado()
		{
			List<string[]> linhas = PeloMenu("relOperProvisaoRescisoesMenuItem", Competencias("competenciaTextBox", new Competencia(6, 2026)));
			Assert.Equal(new[] { "1", "2", "4", "5", "Total" }, linhas.Where(l => l.Length == 11).Select(l => l[0]));
			Assert.Equal(new[] { "2", "Bruno Lima", "15/06/2021", "2.800,00", "45", "4.200,00", "1.633,33", "3.266,67", "1.088,89", "836,27", "11.025,16" }, Tela.Linha(linhas, "2"));
			string dados = Environment.GetEnvironmentVariable("RADAR_DADOS");
			foreach (string arquivo in new[] { "rescisoes.xml", "calculos.xml", "folhasFuncionario.xml" })
				Assert.Equal(System.IO.File.ReadAllText(System.IO.Path.Combine(Apoio.Raiz, "data", "0001", arquivo)), System.IO.File.ReadAllText(System.IO.Path.Combine(dados, "0001", arquivo)));
		}

		/// <summary>
		/// Provisão de Rescisões of 12/2024: Ana's salary then, 3.000,00 (3.500,00 from 01/2025), and her 2024/25 period,
		/// taken only in 07/2025, owed whole; Diego on his 2.400,00 of then.
		/// </summary>
		[Fact]
		public void ProvisaoDeRescisoesComSalarioEFeriasDaEpoca()
		{
			List<string[]> linhas = PeloMenu("relOperProvisaoRescisoesMenuItem", Competencias("competenciaTextBox", new Competencia(12, 2024)));
			Assert.Equal(new[] { "1", "Ana Souza", "01/02/2020", "3.000,00", "45", "4.500,00", "3.250,00", "3.000,00", "1.000,00", "344,00", "12.094,00" }, Tela.Linha(linhas, "1"));
			Assert.Equal(new[] { "2.400,00", "39", "3.120,00" }, Tela.Linha(linhas, "4").Skip(3).Take(3));
		}

		/// <summary>Provisão de Rescisões of 06/2024: Bruno on 12,00 an hour then (2.800,00 a month from 07/2024), 2.640,00 a month, and his notice on it.</summary>
		[Fact]
		public void ProvisaoDeRescisoesComSalarioPorHoraDaEpoca()
		{
			string funcionarios = System.IO.Path.Combine(Apoio.NovosDados(), "0001", "funcionarios.xml");
			System.IO.File.WriteAllText(funcionarios, System.IO.File.ReadAllText(funcionarios).Replace("<salario data=\"2021-06-15T00:00:00\" valor=\"2800.00\" />",
				"<salario data=\"2021-06-15\" valor=\"12.00\" tipo=\"PorHora220\"/><salario data=\"2024-07-01\" valor=\"2800.00\"/>"));
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => Apoio.Campo<MenuItem>(janela, "relOperProvisaoRescisoesMenuItem").PerformClick(), Competencias("competenciaTextBox", new Competencia(6, 2024))));
			Assert.Equal(new[] { "2.640,00", "39", "3.432,00" }, Tela.Linha(linhas, "2").Skip(3).Take(3));
		}

		/// <summary>Terceiros > Recebimentos: FPRec's invoice of 10/03/2026 with its INSS withheld, and the totals.</summary>
		[Fact]
		public void RecebimentosDoPeriodo()
		{
			List<string[]> linhas = PeloMenu("relTercRecebimentosMenuItem", janela =>
			{
				Campo<DataTextBox>(janela, "dataInicialTextBox").Data = new DateTime(2026, 3, 1);
				Campo<DataTextBox>(janela, "dataFinalTextBox").Data = new DateTime(2026, 3, 31);
			});
			Assert.Equal(new[] { "03/2026-000001", "10/03/2026", "1 - Empresa Exemplo Ltda", "6 - Construtora Horizonte Ltda", "Nota Fiscal de Serviços", "1001/A",
				"10.000,00", "10.000,00", "1.100,00", "0,00", "0,00" }, Tela.Linha(linhas, "03/2026-000001"));
			Assert.Equal("1 recebimento(s)", Tela.Linha(linhas, "Total")[3]);
		}

		/// <summary>Terceiros > Recebimentos' eleven columns: the preview prints each figure whole (10.000,00, not 10.00).</summary>
		[Fact]
		public void RecebimentosImprimemOsValoresInteiros()
		{
			Apoio.NovosDados();
			List<string> cortados = null;
			Tela.Folha(janela => Tela.Linhas(() => Apoio.Campo<MenuItem>(janela, "relTercRecebimentosMenuItem").PerformClick(), selecao =>
			{
				Campo<DataTextBox>(selecao, "dataInicialTextBox").Data = new DateTime(2026, 3, 1);
				Campo<DataTextBox>(selecao, "dataFinalTextBox").Data = new DateTime(2026, 3, 31);
			}, null, impressao: d => cortados = Apoio.TextosCortados(d)));
			Assert.Empty(cortados);
		}

		/// <summary>Cálculos > Relação de Acumuladores of 10/2026 to 11/2026: each employee's months, and each accumulator's total.</summary>
		[Fact]
		public void RelacaoDeAcumuladoresPorMes()
		{
			List<string[]> linhas = PeloMenu("relCalcRelacaoAcumuladoresMenuItem", Competencias("competenciaInicialTextBox", new Competencia(10, 2026), new Competencia(11, 2026)));
			Assert.Equal(new[] { "10/2026|1|4.210,00", "10/2026|2|500,00", "11/2026|1|4.210,00", "11/2026|2|500,00" },
				linhas.Where(l => l.Length == 6 && l[0] == "1").Select(l => l[2] + "|" + l[3] + "|" + l[5]));
			Assert.Equal(new[] { "20.158,00", "1.000,00" }, linhas.Where(l => l.Length == 6 && l[0] == "Total").Select(l => l[5]));
		}

		/// <summary>Cálculos > Relação de Rubricas Calculadas > Período com Totalização of 10/2026 to 11/2026 (the simulation left out).</summary>
		[Fact]
		public void RubricasCalculadasComTotalizacao()
		{
			List<string[]> linhas = PeloMenu("relCalcRelacaoRubricasCalculadasComTotalizacaoMenuItem",
				Competencias("competenciaInicialTextBox", new Competencia(10, 2026), new Competencia(11, 2026)));
			Assert.Equal(new[] { "1", "Salário", "Provento", "1", "Ana Souza", "60,00", "8.000,00" }, Tela.Linha(linhas, "1"));
			Assert.Equal(new[] { "1", "Total da rubrica", "Provento", "", "3 empregado(s)", "180,00", "19.400,00" }, linhas.Single(l => l.Length > 1 && l[0] == "1" && l[1] == "Total da rubrica"));
			Assert.Equal(new[] { "20.565,28", "3.183,52", "17.381,76" }, linhas.Where(l => l.Length == 7 && l[0] == "Total").Select(l => l[6]));
		}

		/// <summary>Each window refuses a harmless mistake (no competência, an end before the start) with its message.</summary>
		[Fact]
		public void JanelasRecusamEngano()
		{
			Competencia outubro = new Competencia(10, 2026), novembro = new Competencia(11, 2026);
			var enganos = new List<Tuple<string, Action<Form>>>
			{
				Tuple.Create("relOperFaixasSalariaisMenuItem", Competencias("competenciaTextBox", Competencia.MinValue)),
				Tuple.Create("relOperCentrosCustosMenuItem", (Action<Form>)(janela => Campo<NumericUpDown>(janela, "codigoInicialUpDown").Value = 5)),
				Tuple.Create("relOperCentrosCustosMenuItem", (Action<Form>)(janela => { Campo<NumericUpDown>(janela, "codigoInicialUpDown").Value = 5; Campo<NumericUpDown>(janela, "codigoFinalUpDown").Value = 2; })),
				Tuple.Create("relApontamentoMenuItem", (Action<Form>)(janela => { })),
				Tuple.Create("relOperProvisaoRescisoesMenuItem", (Action<Form>)(janela => { })),
				Tuple.Create("relTercRecebimentosMenuItem", (Action<Form>)(janela =>
				{
					Campo<DataTextBox>(janela, "dataInicialTextBox").Data = new DateTime(2026, 3, 31);
					Campo<DataTextBox>(janela, "dataFinalTextBox").Data = new DateTime(2026, 3, 1);
				})),
				Tuple.Create("relCalcRelacaoAcumuladoresMenuItem", Competencias("competenciaInicialTextBox", novembro, outubro)),
				Tuple.Create("relCalcRelacaoRubricasCalculadasComTotalizacaoMenuItem", Competencias("competenciaInicialTextBox", Competencia.MinValue))
			};
			List<string> mensagens = new List<string>();
			List<List<string[]>> previas = new List<List<string[]>>();
			Apoio.NovosDados();
			Tela.Folha(janela => enganos.ForEach(e => previas.Add(Tela.Linhas(() => Apoio.Campo<MenuItem>(janela, e.Item1).PerformClick(), e.Item2, mensagens))));
			Assert.Equal(new[] { "A competência deve ser informada.", "O código final não pode ser menor que o inicial.", "A competência deve ser informada.",
				"A competência deve ser informada.", "A data final não pode ser anterior à inicial.", "A competência final não pode ser anterior à inicial.",
				"A competência inicial deve ser informada." }, mensagens);
			// Codes from 5 on with no end are no mistake: Fábrica and Carga e Descarga.
			Assert.Equal(new[] { "02.01", "02.02" }, previas[1].Select(l => l[0]));
			Assert.Equal(7, previas.Count(p => p == null));
		}
	}
}
