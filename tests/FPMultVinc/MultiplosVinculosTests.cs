/*
 * Drives the multiple-bond program end to end. Each test takes sample data from Tela.Dados, often
 * edits files in the company folder 0001 to set up its case, and runs the program through
 * Tela.Programa. It then works the main grid, the INSS and IRRF withholding controls, the
 * other-companies tab and the import/export menus. Results are checked in the window, in the
 * messages that buttons and OK return, and after a second run or a direct read through
 * MultiplosVinculosBiz, so saving is tested separately from display.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPMultVinc
{
	public class MultiplosVinculosTests
	{
		/// <summary>
		/// Each wkGridVinculo row becomes its first two cells joined by one space: the person's
		/// code, then the name. Tests compare whole arrays, so row order counts.
		/// </summary>
		private static string[] Linhas(Form janela)
		{
			return Apoio.Grade(janela, "wkGridVinculo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
		}

		/// <summary>
		/// Reads one saved record by person id and kind through the business layer, bypassing the
		/// window. The import test expects null where no record exists.
		/// </summary>
		private static MultiplosVinculos Gravado(string dados, uint id, TipoVinculo tipo)
		{
			// It uses RadarInstance.EmpresaAtual, so it is called only inside a Tela.Programa
			// callback, while the company is open.
			ELDETEC.Radar.Folha.Biz.MultiplosVinculosBiz biz = new ELDETEC.Radar.Folha.Biz.MultiplosVinculosBiz(RadarInstance.EmpresaAtual);
			return biz.Le(id, tipo);
		}

		/// <summary>
		/// Job: the list (code and name) of the sample company, Configurar Lista, Sobre, Atualizar
		/// after a change behind the program's back, Incluir and OK, Excluir (asked), Copiar/Colar/
		/// Recortar of the command list, a third party's record opened from the list (its code and
		/// name shown) and emptied by Limpar, and Fechar Empresa; the program started again reads the records back.
		/// </summary>
		[Fact]
		public void ListaEComandos()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "multiplosVinculos.xml");
			Tela.Programa(janela =>
			{
				Assert.Equal(new[] { "1 Ana Souza" }, Linhas(janela));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGridVinculo").Columns[1].Visible);
				// The same entry is run a second time before the list is read again by both of its
				// cells.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				XDocument xml = XDocument.Load(arquivo);
				// A record for person 4 is appended to the file behind the program's back, so the
				// list can only show it after Atualizar.
				xml.Root.Add(XElement.Parse("<multiploVinculo id=\"3\" idVinculo=\"4\" tipoVinculo=\"Empregado\"><recolhimento tipo=\"IRRF\" competenciaInicial=\"02/2026\" idOutraEmpresa=\"6\" remuneracao=\"1000\" valor=\"10\" /></multiploVinculo>"));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "1 Ana Souza", "4 Diego Ramos" }, Linhas(janela));

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Tela.Pessoa(janela, 2);
				Assert.Empty(Tela.Recolhimento(Tela.Inss(janela), "05/2025", "", 6, 3000m));
				Assert.Empty(Tela.Ok(janela));
				// The new record for person 2 appears after the row loaded by Atualizar, not
				// sorted by code.
				Assert.Equal(new[] { "1 Ana Souza", "4 Diego Ramos", "2 Bruno Lima" }, Linhas(janela));

				Apoio.Seleciona(janela, "wkGridVinculo", r => ((MultiplosVinculos)r).IdVinculo == 4);
				// Responde answers Yes to the confirmation and returns the messages shown, so the
				// question itself is checked.
				Assert.Equal(new[] { "Tem certeza que deseja excluir este múltiplo vínculo?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Apoio.Processa();
				Assert.Equal(new[] { "1 Ana Souza", "2 Bruno Lima" }, Linhas(janela));

				Tela.Pessoa(janela, 1);
				// Typing person 1's code opens the existing record with its single INSS line.
				Assert.Single(Tela.Lista(Tela.Inss(janela)));

				TextBox inicial = Apoio.Campo<TextBox>(Tela.Inss(janela), "compInicialTextBox");
				TextBox final = Apoio.Campo<TextBox>(Tela.Inss(janela), "compFinalTextBox");
				inicial.Text = "03/2026";
				inicial.Focus();
				inicial.SelectAll();
				Apoio.Comandos(janela).CopiarCommand.Execute();
				final.Focus();
				final.SelectAll();
				Apoio.Comandos(janela).ColarCommand.Execute();
				Assert.Equal("03/2026", final.Text);
				final.SelectAll();
				Apoio.Comandos(janela).RecortarCommand.Execute();
				// After Recortar the masked box keeps only its literal and prompt characters;
				// trimming '/', ' ' and '_' leaves an empty string only if every digit was cut.
				Assert.Equal("", final.Text.Trim('/', ' ', '_'));
				Apoio.Comandos(janela).ColarCommand.Execute();
				Assert.Equal("03/2026", final.Text);

				// Switches the list to third parties so that a third party's record can be opened
				// from the grid.
				Apoio.Campo<Command>(janela, "cadastroVinculoTerceiro").Execute();
				Apoio.Processa();
				Apoio.Seleciona(janela, "wkGridVinculo", r => ((MultiplosVinculos)r).IdVinculo == 9);
				Assert.Equal("9", Apoio.Campo<TextBox>(janela, "terceiroTextBox").Text);
				Assert.Equal("Marcos Vieira", Apoio.Campo<Label>(janela, "labelDescricao").Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "terceiroTextBox").Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
			// The new run must show person 2's saved record and no longer show the deleted person
			// 4.
			Tela.Programa(janela => Assert.Equal(new[] { "1 Ana Souza", "2 Bruno Lima" }, Linhas(janela)));
		}

		/// <summary>
		/// Job: Excluir with two rows selected (click, ctrl-click), the second with a withholding in the locked
		/// months (up to 12/2023), refuses and keeps both.
		/// </summary>
		[Fact]
		public void ExcluirVariosRecusaBloqueado()
		{
			string arquivo = Path.Combine(Tela.Dados(), "0001", "multiplosVinculos.xml");
			XDocument xml = XDocument.Load(arquivo);
			// The extra record for person 2 starts exactly in the lock month. The refusal rule is
			// "less than or equal", so this equality alone is enough to block deletion.
			xml.Root.Add(XElement.Parse("<multiploVinculo id=\"3\" idVinculo=\"2\" tipoVinculo=\"Empregado\"><recolhimento tipo=\"INSS\" competenciaInicial=\"12/2023\" idOutraEmpresa=\"6\" remuneracao=\"1500\" aliquota=\"9\" valor=\"135\" /></multiploVinculo>"));
			xml.Save(arquivo);
			Tela.Programa(janela =>
			{
				DataGridView grade = Apoio.Grade(janela, "wkGridVinculo");
				Apoio.CliqueCelula(grade, 0, 0);
				Rectangle celula = grade.GetCellDisplayRectangle(0, 1, true);
				// Takes the centre of row 1's first cell. For example, a cell at X 0, Y 22, width
				// 100 and height 22 gives the point (50, 33).
				Point ponto = new Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2);
				Apoio.Clique(grade, ponto, "keydown ctrl click 1");
				Apoio.Clique(grade, ponto, "keyup ctrl");
				// Both rows must be selected, or the refusal below would cover only one record.
				Assert.Equal(2, grade.SelectedRows.Count);
				Assert.Equal(new[] { "Não é permitido excluir lançamentos com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023)." },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				// One locked record blocks the whole delete: both records stay.
				Assert.Equal(2, Apoio.Registros<MultiplosVinculos>(janela).Length);
			});
		}

		/// <summary>
		/// Job: Cadastros > Terceiros lists the third parties' records, shows the third party's code
		/// box, checks its item and turns the Outras Empresas tab off; Empregados goes back.
		/// </summary>
		[Fact]
		public void EmpregadosETerceiros()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Command terceiros = Apoio.Campo<Command>(janela, "cadastroVinculoTerceiro");
				Command empregados = Apoio.Campo<Command>(janela, "cadastroVinculoFuncionario");
				terceiros.Execute();
				Apoio.Processa();
				Assert.Equal(new[] { "9 Marcos Vieira" }, Linhas(janela));
				Assert.True(Apoio.Campo<Control>(janela, "terceiroTextBox").Visible);
				Assert.False(Apoio.Campo<Control>(janela, "funcionarioTextBox").Visible);
				// Update returns the command's state, whose Checked tells which list kind is
				// active.
				Assert.True(terceiros.Update().Checked);
				Assert.False(empregados.Update().Checked);
				// The Outras Empresas tab is turned off while third parties are listed and on
				// again for employees.
				Assert.False(Apoio.Campo<TabPage>(janela, "outrasEmpresasTabPage").Enabled);
				empregados.Execute();
				Apoio.Processa();
				Assert.Equal(new[] { "1 Ana Souza" }, Linhas(janela));
				Assert.True(empregados.Update().Checked);
				Assert.True(Apoio.Campo<TabPage>(janela, "outrasEmpresasTabPage").Enabled);
			});
		}

		/// <summary>
		/// Job: the code of a person with a record opens it; OK refuses a person without any
		/// withholding.
		/// </summary>
		[Fact]
		public void CodigoAbreRegistroEOkRecusa()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Pessoa(janela, 1);
				Assert.Equal(180m, Tela.Lista(Tela.Inss(janela)).Single().Valor);
				Tela.Pessoa(janela, 2);
				// Person 2 has no record, so the form opens empty.
				Assert.Empty(Tela.Lista(Tela.Inss(janela)));
				Assert.Contains("É necessário informar ao menos um lançamento para este vínculo", string.Join("\n", Tela.Ok(janela)));
				// The refused OK left only person 1's record saved.
				Assert.Single(Apoio.Registros<MultiplosVinculos>(janela));
			});
		}

		/// <summary>
		/// Jobs: an employee's INSS withholding (3000,00 in 05/2025 takes 12 % of the 2025
		/// table: 360,00), changed to 9000,00 (above the last bracket: 14 % capped at 8157,41 x 14 % =
		/// 1142,04) and an IRRF one added and removed; OK saves them and they are read back.
		/// </summary>
		[Fact]
		public void RecolhimentosGravados()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Pessoa(janela, 2);
				UserControl inss = Tela.Inss(janela);
				Assert.Empty(Tela.Recolhimento(inss, "05/2025", "06/2025", 6, 3000m, principal: true));
				// 3000 × 12 % = 360, with the rate taken from the table and not typed.
				Assert.Equal(new[] { 360m, 12m }, new[] { Tela.Lista(inss)[0].Valor, Tela.Lista(inss)[0].ValorAliquota });
				// The predicate accepts any row, and the list holds a single line, so that line is
				// selected for alterarButton.
				Apoio.Seleciona(inss, "wkGridCompensacao", r => true);
				Assert.Empty(Tela.Recolhimento(inss, "05/2025", "06/2025", 6, 9000m, principal: true, botao: "alterarButton"));
				// 8157,41 × 14 % = 1142,0374, which Math.Round brings to 1142,04.
				Assert.Equal(1142.04m, Math.Round(Tela.Lista(inss).Single().Valor, 2));

				Tela.Pagina(janela, "irrfTabPage");
				UserControl irrf = Tela.Aba(janela, "recolhimentosIRRFUserControl");
				// IRRF lines are given their value, 45 and 5, outright rather than computing it
				// from the pay.
				Assert.Empty(Tela.Recolhimento(irrf, "05/2025", "", 5, 3000m, 45m));
				Assert.Empty(Tela.Recolhimento(irrf, "06/2025", "", 5, 1000m, 5m));
				// Selects the IRRF line with pay 1000, so the 45 line is the one left.
				Apoio.Seleciona(irrf, "wkGridCompensacao", r => ((MultiplosVinculos.Recolhimento)r).ValorRemuneracao == 1000m);
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(irrf, "removerButton")));
				Assert.Single(Tela.Lista(irrf));
				Assert.Empty(Tela.Ok(janela));
			});
			Tela.Programa(janela =>
			{
				MultiplosVinculos mv = Apoio.Registros<MultiplosVinculos>(janela).Single(m => m.IdVinculo == 2);
				MultiplosVinculos.Recolhimento inss = mv.GetRecolhimentos(TipoRecolhimento.INSS).Single();
				// The INSS line is read back with the altered pay and rate, not the first ones.
				Assert.Equal(new object[] { "05/2025", "06/2025", 6u, 9000m, 14m, true }, new object[] { inss.CompetenciaInicial.ToString(), inss.CompetenciaFinal.ToString(), inss.IdOutraEmpresa, inss.ValorRemuneracao, inss.ValorAliquota, inss.EhFontePagadoraPrincipal });
				Assert.Equal(45m, mv.GetRecolhimentos(TipoRecolhimento.IRRF).Single().Valor);
			});
		}

		/// <summary>
		/// Job: Adicionar refuses a second main source, a start before the movement period (from
		/// 02/2025 here) or in the locked months (up to 04/2025), an end before the start, and a period with a
		/// calculated payroll of the employee (05/2025).
		/// </summary>
		[Fact]
		public void RecolhimentosRecusados()
		{
			string dados = Tela.Dados();
			string periodo = Path.Combine(dados, "0001", "periodoMovimentacao.xml");
			// String Replace needs an exact match of the attribute text in the sample file; if it
			// does not match, the file is left unchanged and the rate checks below fail.
			File.WriteAllText(periodo, File.ReadAllText(periodo).Replace("bloquearAte=\"12/2023\" inicioMovimentacao=\"01/2024\"", "bloquearAte=\"04/2025\" inicioMovimentacao=\"02/2025\""));
			string calculos = Path.Combine(dados, "0001", "calculos.xml");
			XDocument xml = XDocument.Load(calculos);
			// Adds a calculated payroll, which is what makes the first attempt below refused.
			xml.Root.Add(XElement.Parse("<calculo id=\"2\" competencia=\"05/2025\" competenciaCalculo=\"05/2025\" tipoFolha=\"Mensal\" situacao=\"Calculado\" filiais=\"1\" funcionarios=\"1\" />"));
			xml.Save(calculos);
			Tela.Programa(janela =>
			{
				UserControl inss = Tela.Inss(janela);
				Tela.Pessoa(janela, 1);
				Assert.Equal(new[] { "Já existe um cálculo concluido no período do recolhimento a ser adicionado." }, Tela.Recolhimento(inss, "05/2025", "05/2025", 6, 1000m));
				Assert.Equal(new[] { "Este Vinculo já possui uma fonte pagadora principal" }, Tela.Recolhimento(inss, "08/2025", "", 6, 1000m, principal: true));
				Assert.Equal(new[] { "Competência inicial deve ser maior ou igual ao campo 'Mês Inicial' do período de movimentação do Radar Empresarial (02/2025)." }, Tela.Recolhimento(inss, "01/2025", "01/2025", 6, 1000m));
				Assert.Equal(new[] { "Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (04/2025)." }, Tela.Recolhimento(inss, "03/2025", "03/2025", 6, 1000m));
				Assert.Equal(new[] { "Competência inicial deve ser menor ou igual a competência final" }, Tela.Recolhimento(inss, "09/2025", "08/2025", 6, 1000m));
				// The one line is person 1's sample line, so none of the five attempts was added.
				Assert.Single(Tela.Lista(inss));
			});
		}

		/// <summary>
		/// Job: a third party's INSS is 11 % of the pay (3000,00: 330,00), capped at the last
		/// bracket's limit x 11 % (9000,00: 8157,41 x 11 % = 897,32); an employee's takes the rate of
		/// his bracket (2000,00 in 05/2025: 9 %, 180,00; 1500,00 in 12/2023, the table of 05/2023: 9 %, 135,00).
		/// </summary>
		[Fact]
		public void RemuneracaoCalculaINSS()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				UserControl inss = Tela.Inss(janela);
				Tela.Pessoa(janela, 2);
				Apoio.Digita(Apoio.Campo<TextBox>(inss, "compInicialTextBox"), "05/2025");
				Tela.Remuneracao(inss, 2000m);
				// The rate and value follow the typed pay: 2000 × 9 % = 180.
				Assert.Equal(new[] { 9m, 180m }, new[] { Tela.Valor(inss, "aliquotaTextbox"), Tela.Valor(inss, "valorTextBox") });
				Apoio.Digita(Apoio.Campo<TextBox>(inss, "compInicialTextBox"), "12/2023");
				Tela.Remuneracao(inss, 1500m);
				// With an older start month another table applies, here again 9 %: 1500 × 9 % =
				// 135.
				Assert.Equal(new[] { 9m, 135m }, new[] { Tela.Valor(inss, "aliquotaTextbox"), Tela.Valor(inss, "valorTextBox") });

				// Switching to third parties before typing code 10 makes it a third party's code.
				Apoio.Campo<Command>(janela, "cadastroVinculoTerceiro").Execute();
				Apoio.Processa();
				Tela.Pessoa(janela, 10);
				Apoio.Digita(Apoio.Campo<TextBox>(inss, "compInicialTextBox"), "05/2025");
				Tela.Remuneracao(inss, 3000m);
				// A third party pays a flat 11 %: 3000 × 11 % = 330.
				Assert.Equal(new[] { 11m, 330m }, new[] { Tela.Valor(inss, "aliquotaTextbox"), Tela.Valor(inss, "valorTextBox") });
				Tela.Remuneracao(inss, 9000m);
				// The capped value 8157,41 × 11 % = 897,3151 is expected as 897,32, so the form
				// itself rounds.
				Assert.Equal(897.32m, Tela.Valor(inss, "valorTextBox"));
			});
		}

		/// <summary>
		/// Job: a line of employee 2 in company 0002 (its employee 1, INSS from 05/2025) is saved and
		/// read back; the open company forces the kind Empregado.
		/// </summary>
		[Fact]
		public void OutrasEmpresas()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				UserControl outras = Tela.Aba(janela, "recolhimentoBiroUserControl");
				Tela.Pessoa(janela, 2);
				Tela.Pagina(janela, "outrasEmpresasTabPage");
				Assert.True(outras.Enabled);
				EmpresaComboBox empresas = Apoio.Campo<EmpresaComboBox>(outras, "empresasComboBox");
				TipoRecolhimentoComboBox tipo = Apoio.Campo<TipoRecolhimentoComboBox>(outras, "tipoRecolhimentoComboBox");
				empresas.NomeEmpresaSelecionada = "0001";
				Apoio.Processa();
				// Choosing the open company forces the kind Empregado and locks the combo.
				Assert.Equal(new object[] { TipoRecolhimento.Empregado, false }, new object[] { tipo.TipoRecolhimentoSelecionado, tipo.Enabled });
				empresas.NomeEmpresaSelecionada = "0002";
				Apoio.Processa();
				// Another company frees the kind again.
				Assert.True(tipo.Enabled);
				tipo.TipoRecolhimentoSelecionado = TipoRecolhimento.INSS;
				Apoio.Digita(Apoio.Campo<TextBox>(outras, "competenciaInicialTextBox"), "05/2025");
				Apoio.Digita(Apoio.Campo<TextBox>(outras, "funcionarioTextBox"), "1");
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(outras, "adicionarButton")));
				Assert.Empty(Tela.Ok(janela));
			});
			Tela.Programa(janela =>
			{
				RecolhimentoMultiplosVinculosEmpresaRadar linha = Apoio.Registros<MultiplosVinculos>(janela).Single(m => m.IdVinculo == 2).RecolhimentosEmpresas.Single();
				Assert.Equal(new object[] { "0002", 1u, TipoRecolhimento.INSS, "05/2025" }, new object[] { linha.Empresa, linha.IdEmpregado, linha.TipoRecolhimento, linha.CompetenciaInicial.ToString() });
			});
		}

		/// <summary>
		/// Job: Exportar Empregados and Terceiros write the records (MvEmpExp, MvTerExp); with them
		/// deleted, Importar reads them back (MvEmpImp, MvTerImp); a third party that is no individual
		/// contributor is refused.
		/// </summary>
		[Fact]
		public void ImportarEExportar()
		{
			string dados = Tela.Dados();
			string empregados = Path.Combine(dados, "mvemp.txt"), terceiros = Path.Combine(dados, "mvter.txt");
			Tela.Programa(janela =>
			{
				Apoio.ImportaExporta(janela, "arquivoExportacaoEmpMenuItem", empregados, "exportarButton");
				Apoio.ImportaExporta(janela, "arquivoExportacaoTerMenuItem", terceiros, "exportarButton");
			});
			// Each exported file must hold exactly two lines.
			Assert.Equal(2, File.ReadAllLines(empregados).Length);
			Assert.Equal(2, File.ReadAllLines(terceiros).Length);
			// Leaves an empty root element, so everything present after the import came from the
			// two files.
			File.WriteAllText(Path.Combine(dados, "0001", "multiplosVinculos.xml"), "<multiplosVinculos />");
			// Copies the second third-party line with every "9;" turned into "7;", so the copy
			// names third party 7.
			File.AppendAllText(terceiros, File.ReadAllLines(terceiros)[1].Replace("9;", "7;") + Environment.NewLine);
			Tela.Programa(janela =>
			{
				Apoio.ImportaExporta(janela, "arquivoImportacaoEmpMenuItem", empregados, "importarButton");
				string resultado = Apoio.ImportaExporta(janela, "arquivoImportacaoTerMenuItem", terceiros, "importarButton");
				Assert.Contains("Terceiro com código '7' não possui característica Contribuinte Individual.", resultado);
				// 180, the same value person 1's record showed before export.
				Assert.Equal(180m, Gravado(dados, 1, TipoVinculo.Empregado).GetRecolhimentos(TipoRecolhimento.INSS).Single().Valor);
				MultiplosVinculos.Recolhimento terceiro = Gravado(dados, 9, TipoVinculo.Terceiro).GetRecolhimentos().Single();
				Assert.Equal(new object[] { 15u, 330m, "03/2025" }, new object[] { terceiro.NumeroRPA, terceiro.Valor, terceiro.CompetenciaInicial.ToString() });
				// The refused line created no record, so the read returns null.
				Assert.Null(Gravado(dados, 7, TipoVinculo.Terceiro));
			});
		}
	}
}
