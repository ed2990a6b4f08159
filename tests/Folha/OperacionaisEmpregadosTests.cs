/*
 * Runs the Operacionais reports of the Folha program on fresh copies of the sample data and checks
 * what they produce. Document tests write a text model with Modelo, then call Documento, which
 * fills and accepts the first layout-selection window, closes any other dialog, and reads back the
 * written file split into pages. Row tests read report lines through Tela.Relatorio or Tela.Linhas
 * instead. Empregados, Periodo and Escolhe fill the selection window from inside those callbacks,
 * so they act before the window is accepted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Relatórios > Operacionais (first half) not in EmpregadosRelatoriosTests: each through the class the
	/// Folha window's item calls, in the program started on a copy of the sample data with company 0001 open.
	/// </summary>
	public class OperacionaisEmpregadosTests
	{
		/// <summary>A text model of the layout's function in the data copy; returns the file the document writes.</summary>
		private static string Modelo(string dados, string funcao, string texto)
		{
			// The model goes under Leiautes\<function> of the data copy, but the returned path is
			// the company's Documentos folder with the same file name, Teste.txt, which is where
			// the tests read the generated document.
			string pasta = Directory.CreateDirectory(Path.Combine(dados, "Leiautes", funcao)).FullName;
			File.WriteAllText(Path.Combine(pasta, "Teste.txt"), texto);
			return Path.Combine(dados, "0001", "Documentos", "Teste.txt");
		}

		/// <summary>Runs the document answering its choice window once (filled by preenche, then OK; the others closed); returns its pages.</summary>
		private static string[] Documento(string documento, Action relatorio, Action<Form> preenche)
		{
			// Only the first selection window is filled and accepted. A later selection window, or
			// any message box, is closed, so a window that reopens cannot make the callback run
			// preenche twice.
			bool escolhido = false;
			Apoio.ComDialogos(relatorio, dialogo =>
			{
				if (dialogo is SelecaoLeiauteForm && !escolhido)
				{
					escolhido = true;
					preenche(dialogo);
					// Clicks whatever the form declares as its accept button, so the test does not
					// depend on that button's field name.
					Apoio.NaTela((Button)dialogo.AcceptButton).PerformClick();
				}
				else
					dialogo.Close();
			});
			// Pages are separated by form feeds. A one-page document gives a one-element array;
			// two chosen employees on the Ficha Registro give two pages.
			return File.ReadAllText(documento).Split('\f');
		}

		private static void Empregados(Form selecao, params uint[] ids)
		{
			((SelecaoLeiauteForm)selecao).SelecaoFuncionariosControl.Selecionados = ids;
		}

		private static void Periodo(Form selecao, DateTime inicio, DateTime fim)
		{
			// The date boxes live inside a child field named "control", so they are reached
			// through it rather than through the form.
			object control = Apoio.Campo<object>(selecao, "control");
			Apoio.Campo<WK.Windows.Forms.DataTextBox>(control, "dataInicialTextBox").Data = inicio;
			Apoio.Campo<WK.Windows.Forms.DataTextBox>(control, "dataFinalTextBox").Data = fim;
		}

		private static void Escolhe(Form selecao, string funcao)
		{
			ListBox modelos = Apoio.Campo<ListBox>(selecao, "modelosListBox");
			// First throws when no listed model has that function code, so a missing model fails
			// the test at this point rather than later.
			modelos.SelectedIndex = Enumerable.Range(0, modelos.Items.Count).First(i => ((SelecaoLeiauteForm.LeiauteSelecionado)modelos.Items[i]).TipoLeiaute.Funcao == funcao);
		}

		[Fact]
		public void ContratosEscreveOsEmpregadosEscolhidos()
		{
			// One line per chosen employee, with the model's fields replaced by code, name and
			// lotação.
			string documento = Modelo(Apoio.NovosDados(), "CO2", "[Codigo] [Nome] [Lotacao]");
			Tela.Folha(janela => Assert.Equal(new[] { "1 Ana Souza Recursos Humanos", "2 Bruno Lima Produção" },
				Documento(documento, () => global::Folha.Relatorios.RelatorioFuncionario.FazRelatorioContratos("Contratos"), f => Empregados(f, 1, 2))));
		}

		[Fact]
		public void FichariosEscreveUmaFichaPorEmpregado()
		{
			string documento = Modelo(Apoio.NovosDados(), "FNI", "[Codigo] [Nome] [Lotacao]");
			Tela.Folha(janela => Assert.Equal(new[] { "1 Ana Souza Recursos Humanos", "5 Elisa Prado Recursos Humanos" },
				Documento(documento, () => global::Folha.Relatorios.RelatorioFuncionario.FazRelatorioFicharios("Fichários"), f => Empregados(f, 1, 5))));
		}

		/// <summary>Requisição: the admission requisition and the dismissal notice, each with the form's number.</summary>
		[Fact]
		public void RequisicaoDeAdmissaoEComunicadoDeDesligamento()
		{
			// Both the ERQ and ECD models are named Teste.txt, so both documents are written to
			// the same Documentos path.
			string dados = Apoio.NovosDados();
			string documento = Modelo(dados, "ERQ", "[Numero] [Codigo] [Nome]");
			Modelo(dados, "ECD", "[Numero] [Codigo] [Nome]");
			Tela.Folha(janela =>
			{
				Assert.Equal(new[] { "1 2 Bruno Lima" }, Documento(documento, () => global::Folha.Relatorios.RelatorioFuncionario.FazRelatorioRequisicao("Requisição"),
					f => { Empregados(f, 2); Escolhe(f, "ERQ"); }));
				// The first run's file is deleted, so the file read after the second run comes
				// from that run only. The form number rises from 1 to 2 across the two runs.
				File.Delete(documento);
				Assert.Equal(new[] { "2 3 Carla Mendes" }, Documento(documento, () => global::Folha.Relatorios.RelatorioFuncionario.FazRelatorioRequisicao("Requisição"),
					f => { Empregados(f, 3); Escolhe(f, "ECD"); }));
			});
		}

		[Fact]
		public void RelacaoSalarioContribuicaoPorCompetencia()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelacaoSalarioContribuicao.FazRelatorioSalarioContribuicao("Relação Salário Contribuição"),
				f => Empregados(f, 1));
			string[] texto = linhas.Select(l => string.Join(" ", l)).ToArray();
			// Thirteen rows: Ana's twelve months of 2026 plus the total row. That is why indexes
			// 10, 11 and 12 are November, December and the total.
			Assert.Equal(13, texto.Length);
			Assert.Equal(new[] { "1 Ana Souza 01/2026 4.175,00 394,41", "1 Ana Souza 11/2026 4.210,00 399,00", "1 Ana Souza 12/2026 4.210,00 399,00", "1 Total  50.485,00 4.783,41" },
				new[] { texto[0], texto[10], texto[11], texto[12] });
		}

		/// <summary>Convocação: the call-ups that touch the period only (the sample has no intermittent work: the copy gets two call-ups).</summary>
		[Fact]
		public void ConvocacaoTomaAsDoPeriodo()
		{
			string dados = Apoio.NovosDados();
			// Replaces the sample's call-ups with two for Bruno. Only the November one touches the
			// chosen period, and it runs 10 to 14 inclusive, which gives the expected 5 days; the
			// December one must be left out.
			File.WriteAllText(Path.Combine(dados, "0001", "convocacoes.xml"), "<convocacoes>"
				+ "<convocacao id=\"1\" idFuncionario=\"2\" inicio=\"2026-11-10T00:00:00\" fim=\"2026-11-14T00:00:00\" />"
				+ "<convocacao id=\"2\" idFuncionario=\"2\" inicio=\"2026-12-10T00:00:00\" fim=\"2026-12-11T00:00:00\" /></convocacoes>");
			string documento = Modelo(dados, "CVI", "[Convocacao] [Nome] [Inicio] [Fim] [Dias]");
			Tela.Folha(janela => Assert.Equal(new[] { "1 Bruno Lima 10/11/2026 14/11/2026 5" },
				Documento(documento, () => global::Folha.Relatorios.RelatorioConvocacaoIntermitente.FazRelatorioConvocacaoIntermitente("Convocação"),
					f => { Empregados(f, 2); Periodo(f, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30)); })));
		}

		[Fact]
		public void TermoDeQuitacaoSomaAsFolhasDoAno()
		{
			string documento = Modelo(Apoio.NovosDados(), "TQA", "[Codigo] [Nome] [Ano] [Proventos] [Liquido]");
			// 50.485,00 is the same yearly total of Ana's pay that the Relação Salário
			// Contribuição total row shows.
			Tela.Folha(janela => Assert.Equal(new[] { "1 Ana Souza 2026 50.485,00 37.917,55" },
				Documento(documento, () => global::Folha.Relatorios.RelatorioTermoQuitacao.FazRelatorioTermoQuitacao("Termo de Quitação Anual"), f =>
				{
					Empregados(f, 1);
					Apoio.Campo<NumericUpDown>(f, "anoNumericUpDown").Value = 2026;
				})));
		}

		/// <summary>
		/// Operacionais > Ficha Registro > Portaria 41 (FRG) and Diversas (FRD) with the models data/Leiautes ships: a card
		/// per employee chosen, with the work card's history.
		/// </summary>
		[Fact]
		public void FichaRegistroPortaria41EDiversas()
		{
			string dados = Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				// Each pair is the menu label and the Documentos file name written by the model
				// shipped for that card.
				foreach (string[] ficha in new[] { new[] { "Portaria 41", "Ficha de registro Portaria 41" }, new[] { "Diversas", "Ficha de registro" } })
				{
					string[] paginas = Documento(Path.Combine(dados, "0001", "Documentos", ficha[1] + ".txt"),
						() => FolhaTests.Item(janela, "Relatórios", "Operacionais", "Ficha Registro", ficha[0]).PerformClick(), f => Empregados(f, 1, 2));
					// One page per chosen employee, in the order Ana then Bruno.
					Assert.Equal(2, paginas.Length);
					Assert.Contains("Empregado(a): Ana Souza (código 1)", paginas[0]);
					Assert.Contains("01/07/2021 Férias; 01/06/2022 Reajuste Salarial;", paginas[0]);
					Assert.Contains("Empregado(a): Bruno Lima (código 2)", paginas[1]);
				}
			});
		}

		/// <summary>
		/// Ficha Registro > Diversas (the window told it is FRD's) offers the print layout of those cards beside their text
		/// models, and prints the employee's card; Portaria 41's offers its text models only.
		/// </summary>
		[Fact]
		public void FichaRegistroDiversasImprimeNoLeiauteDeImpressao()
		{
			Modelo(Apoio.NovosDados(), "FRD", "[Codigo] [Nome]");
			string[] frg = null;
			List<string[]> linhas = null;
			Tela.Folha(janela =>
			{
				// Only reads Portaria 41's model list, then closes the window so nothing is
				// generated.
				Apoio.ComDialogos(() => Apoio.Chama(janela, "portaria41Command_CommandExecute", janela, EventArgs.Empty), f =>
				{
					frg = Apoio.Campo<ListBox>(f, "modelosListBox").Items.Cast<object>().Select(i => i.ToString()).ToArray();
					f.Close();
				});
				linhas = Tela.Linhas(() => Apoio.Chama(janela, "diversasCommand_CommandExecute", janela, EventArgs.Empty), f =>
				{
					Empregados(f, 1);
					ListBox modelos = Apoio.Campo<ListBox>(f, "modelosListBox");
					// Chooses the print-layout entry by its exact text; Single fails if it is
					// absent or listed twice.
					modelos.SelectedItem = modelos.Items.Cast<object>().Single(i => i.ToString() == "Leiaute de Impressão Ficha Registro Diversas - Lista");
				});
			});
			// Portaria 41's list must not offer any print-layout entry; only Diversas does.
			Assert.DoesNotContain(frg, m => m.StartsWith("Leiaute de Impressão"));
			Assert.Contains(linhas, l => l.Contains("Ana Souza"));
		}

		/// <summary>
		/// Empregados > Documentos in the print layout with both dependants' options ticked: under Ana her children of the
		/// salário-família, with Lia's vaccination card; under Bruno his wife, his IR dependant (his mother, of neither kind, left out).
		/// </summary>
		[Fact]
		public void DocumentosListamOsDependentesSobCadaEmpregado()
		{
			Apoio.NovosDados();
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => FolhaTests.Item(janela, "Relatórios", "Operacionais", "Empregados", "Documentos").PerformClick(), f =>
			{
				Empregados(f, 1, 2);
				ListBox modelos = Apoio.Campo<ListBox>(f, "modelosListBox");
				modelos.SelectedItem = modelos.Items.Cast<object>().Single(i => i.ToString().StartsWith("Leiaute de Impressão"));
				Apoio.Campo<CheckBox>(f, "dependentesCheckBox").Checked = true;
				Apoio.Campo<CheckBox>(f, "dependentesIRCheckBox").Checked = true;
			}));
			// Each row is reduced to code, name and the last two columns. Dependant rows have an
			// empty first column and an indented name. Bruno's mother, being neither kind of
			// dependant, must not appear among the five rows.
			Assert.Equal(new[] { "1|Ana Souza|20/11/1990|", "|    Pedro Souza (Filho(a))|10/08/2013|Salário-família", "|    Lia Souza (Filho(a))|01/03/2022|Salário-família: vacinação 10/11/2026",
				"2|Bruno Lima|10/03/1988|", "|    Marta Lima (Cônjuge)|01/01/1990|IR até 31/10/2027" },
				linhas.SkipWhile(l => l[0] != "1").Take(5).Select(l => string.Join("|", l[0], l[1], l[l.Length - 2], l[l.Length - 1])));
		}

		[Fact]
		public void HorariosComTurnosEHoras()
		{
			string documento = Modelo(Apoio.NovosDados(), "HOR", "[Codigo] [Turnos] [TotalHoras]");
			// An empty preenche accepts the window with its defaults. Totals add both shifts: 4:00
			// plus 4:48 gives 08:48, and 4:00 plus 3:48 gives 07:48.
			Tela.Folha(janela => Assert.Equal(new[] { "1 08:00-12:00 13:00-17:48 08:48", "2 14:00-18:00 19:00-22:48 07:48" },
				Documento(documento, () => global::Folha.Relatorio.RelatorioHorario.FazRelatorioHorarios(), f => { }).Take(2)));
		}

		/// <summary>Relatórios > Operacionais > Sindicatos with the model the installation ships: a page for each employee of the union.</summary>
		[Fact]
		public void SindicatoEmpregadosListaOsDoSindicato()
		{
			// Uses the model that ships with the data, so no Modelo call is made; the path is that
			// model's output file.
			string documento = Path.Combine(Apoio.NovosDados(), "0001", "Documentos", "Empregados do sindicato.txt");
			Tela.Folha(janela => Assert.Equal(new[] { "Empregado: 1 - Ana Souza   Admissão: 01/02/2020   Salário: 3.500,00", "Empregado: 5 - Elisa Prado   Admissão: 03/03/2025   Salário: 2.900,00" },
				Documento(documento, () => FolhaTests.Item(janela, "Relatórios", "Operacionais", "Sindicatos").PerformClick(), f =>
				{
					// The union combo sits inside a user control. The union is chosen by text
					// containing "Trabalhadores", and Single fails if that matches no union or
					// more than one.
					ComboBox sindicatos = Apoio.Campo<ComboBox>(Apoio.Campo<object>(f, "selecaoSindicatoUserControl"), "sindicatoComboBox");
					sindicatos.SelectedItem = sindicatos.Items.Cast<object>().Single(s => s.ToString().Contains("Trabalhadores"));
				}).Select(p => p.Split('\n').Single(l => l.StartsWith("Empregado:")).TrimEnd())));
		}

		[Fact]
		public void CartoesPontoComAsMarcacoesDeCadaDia()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioCartoesPonto.FazRelatorioCartoesPonto("Cartões Ponto"), f =>
			{
				Empregados(f, 1);
				// A two-day period, so exactly two rows are expected. Column 5 holds the date and
				// column 7 the day's punches.
				Periodo(f, new DateTime(2026, 10, 21), new DateTime(2026, 10, 22));
			});
			Assert.Equal(new[] { "21/10/2026 08:00 12:00 13:00 17:48", "22/10/2026 08:30 12:00 13:00 17:48" }, linhas.Select(l => l[5] + " " + l[7]));
		}

		[Fact]
		public void RelacaoDeCadastroDeExamesEAtestados()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioExames.FazRelatorioRelacao("Relação de Cadastro"), f => { });
			// The first row is an atestado with no exam description, and the last is an exam; the
			// order within the report is part of the check.
			Assert.Equal(new[] { "Atestado", "1", "", "Periódico", "1 ano", "", "Produção, Alimentador de linha de produção" }, linhas[0]);
			Assert.Equal(new[] { "Exame", "3", "Acuidade visual", "Admissional", "1 ano e 6 meses", "Sim", "Alimentador de linha de produção" }, linhas.Last());
		}

		[Fact]
		public void RelacaoDeAtestadosEExamesDoEmpregado()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioExames.FazRelatorioAtestadosExames("Relação de Atestados e Exames"), f => Empregados(f, 1, 2));
			// Single holds because only Ana has a record in the sample, even though Bruno is
			// chosen too.
			Assert.Equal(new[] { "1", "Ana Souza", "20/06/2026", "Periódico", "20/06/2027", "Exame clínico periódico, Audiometria" }, linhas.Single());
		}

		[Fact]
		public void RequisicaoDeAtestadosComOsExamesEscolhidos()
		{
			string documento = Modelo(Apoio.NovosDados(), "RAT", "[Codigo] [Nome] [Exames]");
			Tela.Folha(janela => Assert.Equal(new[] { "1 Ana Souza Audiometria" },
				Documento(documento, () => global::Folha.Relatorios.RelatorioExames.FazRelatorioRequisicao("Requisição"), f =>
				{
					Empregados(f, 1);
					CheckedListBox exames = Apoio.Campo<CheckedListBox>(Apoio.Campo<object>(f, "control"), "examesListBox");
					// If Audiometria is not listed, FindIndex returns -1 and SetItemChecked
					// throws, failing the test here.
					exames.SetItemChecked(exames.Items.Cast<object>().ToList().FindIndex(e => ((ELDETEC.Radar.Folha.Objetos.Exame)e).Descricao == "Audiometria"), true);
				})));
		}
	}
}
