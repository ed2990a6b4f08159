/*
 * Drives the FPDeson program through its window in xUnit facts, each starting from the data folder
 * returned by Apoio.NovosDados (directly or through DadosComMesesBloqueados) and running
 * EntryPoint.Main inside Apoio.Programa, whose callback gets the main form. Helpers read what the
 * window shows: Controle finds the one user control in the group box, Filiais flattens the branch
 * grid, and Mes fills and submits a month. Meses instead reads desoneracoes.xml from disk, so it
 * shows only what the program saved. Some facts edit the movement period, cost centres or users
 * files before starting, to set up locked months, a site or a read-only user. Where a fact starts
 * the program twice, the second run checks the data read back from disk.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPDeson
{
	public class DesoneracaoTests
	{
		/// <summary>The control the window shows now (Desoneração or Obras não desoneradas).</summary>
		private static UserControl Controle(Form janela)
		{
			// Single throws on zero or on several user controls, so a view switch that left both
			// controls in the group box fails here instead of returning either one.
			return Apoio.Campo<GroupBox>(janela, "desoneracoesGroupBox").Controls.OfType<UserControl>().Single();
		}

		private static string[] Filiais(Form janela)
		{
			// Each row becomes its first two cells joined by a space, code then name, as in "1
			// Empresa Exemplo Ltda", in the grid's row order.
			return Apoio.Grade(janela, "gridDesoneracao").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
		}

		private static string[] Meses(string dados)
		{
			// Receita bruta is parsed with the invariant culture and printed with the "0" format,
			// so any decimals are rounded away; branch 1's month 12/2023 with receita 90000 reads
			// "1 12/2023 90000".
			return XDocument.Load(Path.Combine(dados, "0001", "desoneracoes.xml")).Root.Elements()
				.Select(e => e.Attribute("idFilial").Value + " " + e.Attribute("mesAno").Value + " " + decimal.Parse(e.Attribute("receitaBruta").Value, CultureInfo.InvariantCulture).ToString("0", CultureInfo.InvariantCulture)).ToArray();
		}

		/// <summary>A fresh copy of the data whose movement period starts in 06/2023 (the lock stays at 12/2023).</summary>
		private static string DadosComMesesBloqueados()
		{
			string dados = Apoio.NovosDados();
			string periodo = Path.Combine(dados, "0001", "periodoMovimentacao.xml");
			// Replace leaves the file as it was if the attribute text differs. Moving the start
			// back to 06/2023 puts 12/2023 inside the period, so a month there meets the lock rule
			// rather than the start-of-period rule.
			File.WriteAllText(periodo, File.ReadAllText(periodo).Replace("inicioMovimentacao=\"01/2024\"", "inicioMovimentacao=\"06/2023\""));
			return dados;
		}

		/// <summary>Fills a month of relief in the control and clicks the button; returns the messages shown.</summary>
		private static List<string> Mes(UserControl controle, string mesAno, string receita, string contribuicao, string botao = "adicionarButton")
		{
			Apoio.Digita(Apoio.Campo<TextBox>(controle, "mesAnoTextBox"), mesAno);
			Apoio.Digita(Apoio.Campo<TextBox>(controle, "receitaBrutaTextBox"), receita);
			Apoio.Digita(Apoio.Campo<TextBox>(controle, "receitaContribuicaoTextBox"), contribuicao);
			// The result is the list Apoio.Clica gathers; the tests take an empty list to mean the
			// month was accepted.
			return Apoio.Clica(Apoio.Campo<Button>(controle, botao));
		}

		/// <summary>
		/// Job: the list of branches, Configurar Lista, Imprimir, Sobre, Atualizar, OK with its
		/// validators, Incluir, Excluir (refused for a month up to the locked one), Limpar,
		/// Recortar/Copiar/Colar and Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1 Empresa Exemplo Ltda" }, Filiais(janela));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// The Select event is raised before the second item is clicked; the assertion
				// below shows that item hides column 1, the branch name.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "gridDesoneracao").Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute());
				// One printed line is expected while exactly one branch is listed.
				Assert.Single(Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document));
				Assert.Equal("Sobre Desoneração", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				// With no branch being edited, OK is refused with the message below and nothing is
				// saved.
				Assert.Equal(new[] { "Valores de desoneração devem ser informados." }, Apoio.ClicaOk(janela));
				Apoio.Seleciona(janela, "gridDesoneracao", r => ((DesoneracaoFilial)r).Id == 1);
				Assert.Equal("1", Apoio.Campo<TextBox>(janela, "filialTextBox").Text);
				// Branch 1 holds 12/2023, equal to the lock month, so the deletion is refused even
				// after Yes; Last takes the final message shown, the refusal.
				Assert.Equal("Não é permitido excluir desonerações com competência igual ou menor ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023).",
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes).Last());

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "filialTextBox", "2");
				// 03/2024 lies after the 12/2023 lock and inside the period, so branch 2 gets its
				// month with no message.
				Assert.Empty(Mes(Controle(janela), "03/2024", "1000", "600"));
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1 Empresa Exemplo Ltda", "2 Empresa Exemplo Ltda - Filial Sul" }, Filiais(janela));
				Apoio.Seleciona(janela, "gridDesoneracao", r => ((DesoneracaoFilial)r).Id == 2);
				// Branch 2's only month, 03/2024, is after the lock, so this deletion goes through
				// and the branch leaves the list.
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
				Assert.Equal(new[] { "1 Empresa Exemplo Ltda" }, Filiais(janela));

				// Removed behind the program's back, the branch leaves the list with Atualizar.
				File.WriteAllText(Path.Combine(dados, "0001", "desoneracoes.xml"), "<desoneracoes />");
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Empty(Filiais(janela));

				TextBox filial = Apoio.Campo<TextBox>(janela, "filialTextBox");
				filial.Text = "12";
				// Limpar empties the branch field.
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", filial.Text);
				filial.Text = "12";
				filial.Focus();
				filial.SelectAll();
				// Trace: "12" is all selected and Copiar puts "12" on the clipboard; selecting the
				// first character and Recortar leaves "2" and puts "1" on the clipboard; with the
				// caret at the end, Colar appends "1", giving "21".
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				filial.Select(0, 1);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				filial.Select(filial.Text.Length, 0);
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("21", filial.Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.Empty(Filiais(janela));
			});
			// The file was emptied on disk and nothing was saved after it, so no month remains.
			Assert.Empty(Meses(dados));
		}

		/// <summary>Job: Cadastros switches the view, the window's title and the check mark.</summary>
		[Fact]
		public void TrocaVisao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "cadastroObrasNaoDesoneradasMenuItem").PerformClick();
				Apoio.Processa();
				Assert.IsType<global::FPDeson.DesoneracaoObraUserControl>(Controle(janela));
				Assert.Equal("Obras não desoneradas", WinApp.Current.Titulo);
				// Update returns the command's state; the check mark follows the view now shown,
				// Obras here and Desoneração after the switch back.
				Assert.True(Apoio.Campo<Command>(janela, "exibirDesoneracaoObrasCommand").Update().Checked);
				Assert.False(Apoio.Campo<Command>(janela, "exibirDesoneracaoCommand").Update().Checked);
				// The obras view lists no branch with the sample data.
				Assert.Empty(Filiais(janela));
				Apoio.Campo<Command>(janela, "exibirDesoneracaoCommand").Execute();
				Apoio.Processa();
				Assert.IsType<global::FPDeson.DesoneracaoFilialUserControl>(Controle(janela));
				Assert.Equal("Desonerações", Apoio.Campo<GroupBox>(janela, "desoneracoesGroupBox").Text);
				Assert.True(Apoio.Campo<Command>(janela, "exibirDesoneracaoCommand").Update().Checked);
				Assert.Equal(new[] { "1 Empresa Exemplo Ltda" }, Filiais(janela));
			});
		}

		/// <summary>
		/// Job: a new branch starts with its rate and DARF; months are added, changed and removed,
		/// saved and read back; a month up to the locked one is refused, as is a change of one.
		/// </summary>
		[Fact]
		public void MesesDaFilial()
		{
			string dados = DadosComMesesBloqueados();
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "filialTextBox", "2");
				UserControl controle = Controle(janela);
				// Branch 2 has no months, so these defaults come from the new record, 2.5 % and
				// DARF 2991.
				Assert.Equal(2.5m, Apoio.Campo<WKValorTextBox>(controle, "aliquotaTextBox").Valor);
				Assert.Equal(TipoDesoneracaoDARF.Codigo2991, Apoio.Campo<BaseEnumComboBox>(controle, "tipoDesoneracaoDARFComboBox").SelectedEnumValue);
				Assert.Empty(Mes(controle, "03/2024", "1000", "600"));
				Assert.Empty(Mes(controle, "04/2024", "2000", "500"));
				// 12/2023 is inside the period that now starts at 06/2023 but not after the lock,
				// so it is refused and not added; the saved file below keeps only two months for
				// branch 2.
				Assert.StartsWith("Competência da desoneração deve ser maior que o mês/ano de bloqueio", Mes(controle, "12/2023", "1000", "600").Single());
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			// Branch 1's two sample months are untouched; branch 2 is saved with the two accepted
			// months.
			Assert.Equal(new[] { "1 12/2023 90000", "1 01/2024 100000", "2 03/2024 1000", "2 04/2024 2000" }, Meses(dados));
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "filialTextBox", "2");
				UserControl controle = Controle(janela);
				Apoio.Seleciona(controle, "desoneracoesGrid", r => ((Desoneracao)r).MesAno.Mes == 3);
				// Alterar replaces the selected March month, receita 1000 becoming 1500.
				Assert.Empty(Mes(controle, "03/2024", "1500", "600", "alterarButton"));
				Apoio.Seleciona(controle, "desoneracoesGrid", r => ((Desoneracao)r).MesAno.Mes == 4);
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(controle, "removerButton")));
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Digita(janela, "filialTextBox", "1");
				Apoio.Seleciona(controle, "desoneracoesGrid", r => ((Desoneracao)r).MesAno.Mes == 12);
				// December 2023 is at the lock, so changing it is refused; OK is never clicked
				// after this, so the file read below keeps branch 1 unchanged.
				Assert.StartsWith("Não é permitido alterar desonerações com competência igual ou menor", Mes(controle, "02/2024", "1", "1", "alterarButton").Single());
			});
			Assert.Equal(new[] { "1 12/2023 90000", "1 01/2024 100000", "2 03/2024 1500" }, Meses(dados));
		}

		/// <summary>Job: emptying the branch after its months were shown empties the list of months too.</summary>
		[Fact]
		public void FilialApagadaLimpaMeses()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "filialTextBox", "1");
				UserControl controle = Controle(janela);
				// Branch 1 shows its two sample months, 12/2023 and 01/2024.
				Assert.Equal(2, Apoio.Grade(controle, "desoneracoesGrid").Rows.Count);
				Apoio.Digita(janela, "filialTextBox", "");
				Assert.Equal(0, Apoio.Grade(controle, "desoneracoesGrid").Rows.Count);
			});
		}

		/// <summary>
		/// Job: Receita Bruta Total = max(receita - exclusões, 0); the two shares complement each
		/// other (to the total, or to 100 %), each label shows its share in the other unit, and
		/// Valor do Imposto is the contribution's share at the rate.
		/// </summary>
		[Fact]
		public void CalculaNaTela()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "filialTextBox", "2");
				UserControl controle = Controle(janela);
				Func<string, WKValorTextBox> valor = nome => Apoio.Campo<WKValorTextBox>(controle, nome);
				Apoio.Digita(valor("receitaBrutaTextBox"), "1000");
				Apoio.Digita(valor("exclusoesTextBox"), "1200");
				// 1000 - 1200 = -200, which is floored to 0.
				Assert.Equal(0m, valor("baseCalculoTextBox").Valor);
				Apoio.Digita(valor("receitaBrutaTextBox"), "10000");
				Apoio.Digita(valor("exclusoesTextBox"), "2000");
				Assert.Equal(8000m, valor("baseCalculoTextBox").Valor);
				Apoio.Digita(valor("receitaContribuicaoTextBox"), "6000");
				// The other share completes the total: 8000 - 6000 = 2000.
				Assert.Equal(2000m, valor("receitaDemaisAtividadesTextBox").Valor);
				// Each label shows its share as a percentage of 8000: 6000 is 75 % and 2000 is 25
				// %.
				Assert.Equal("75,0000 %", Apoio.Campo<Label>(controle, "receitaContribuicaoLabel").Text);
				Assert.Equal("25,0000 %", Apoio.Campo<Label>(controle, "receitaDemaisAtividadesLabel").Text);
				// The contribution share at branch 2's 2.5 % rate: 6000 × 0.025 = 150.
				Assert.Equal(150m, valor("valorImpostoTextBox").Valor);

				valor("receitaContribuicaoTextBox").TipoValor = TipoValor.Percentual;
				// Switching one share to percent switches the other with it.
				Assert.Equal(TipoValor.Percentual, valor("receitaDemaisAtividadesTextBox").TipoValor);
				Apoio.Digita(valor("receitaDemaisAtividadesTextBox"), "70");
				// In percent the shares complete 100: 100 - 70 = 30.
				Assert.Equal(30m, valor("receitaContribuicaoTextBox").Valor);
				Assert.Equal("2.400,00", Apoio.Campo<Label>(controle, "receitaContribuicaoLabel").Text);
				// The label turns 30 % of 8000 into the amount 2.400,00, and the tax is 2400 ×
				// 0.025 = 60.
				Assert.Equal(60m, valor("valorImpostoTextBox").Valor);
			});
		}

		/// <summary>
		/// Job: Obras não desoneradas keeps per branch the periods of its sites (cost centres of
		/// characteristic Obra), saved and read back; a period that reaches the locked month is refused.
		/// </summary>
		[Fact]
		public void ObrasNaoDesoneradas()
		{
			string dados = DadosComMesesBloqueados();
			string centros = Path.Combine(dados, "0001", "centrosCusto.xml");
			XDocument xml = XDocument.Load(centros);
			// Cost centre 7 is given the characteristic Obra, so it can be typed as the site of a
			// period.
			xml.Root.Add(new XElement("centroCusto", new XAttribute("id", 7), new XAttribute("codigo", 7), new XAttribute("classificacao", "03"),
				new XAttribute("nome", "Obra Centro"), new XAttribute("tipo", "Analitico"), new XAttribute("caracteristica", "Obra")));
			xml.Save(centros);
			// Types start, end and cost centre 7 in that order, then clicks Adicionar and returns
			// the messages.
			Func<UserControl, string, string, List<string>> periodo = (controle, inicio, termino) =>
			{
				Apoio.Digita(Apoio.Campo<TextBox>(controle, "inicioVigenciaTextBox"), inicio);
				Apoio.Digita(Apoio.Campo<TextBox>(controle, "terminoVigenciaTextBox"), termino);
				Apoio.Digita(Apoio.Campo<TextBox>(controle, "centroCustoTextBox"), "7");
				return Apoio.Clica(Apoio.Campo<Button>(controle, "adicionarButton"));
			};
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "cadastroObrasNaoDesoneradasMenuItem").PerformClick();
				Apoio.Processa();
				Apoio.Digita(janela, "filialObraTextBox", "1");
				UserControl controle = Controle(janela);
				// A period starting at 12/2023 reaches the lock month, so it is refused and not
				// added.
				Assert.StartsWith("Vigência da desoneração deve ser maior que o mês/ano de bloqueio", periodo(controle, "12/2023", "03/2024").Single());
				Assert.Empty(periodo(controle, "02/2024", "06/2024"));
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1 Empresa Exemplo Ltda" }, Filiais(janela));
			});
			XElement obra = XDocument.Load(Path.Combine(dados, "0001", "obrasNaoDesoneradas.xml")).Root.Elements().Single();
			// The saved period keeps branch, start, end and the site's cost centre code as
			// attributes.
			Assert.Equal(new[] { "1", "02/2024", "06/2024", "7" }, new[] { "idFilial", "inicioVigencia", "terminoVigencia", "centrosCusto" }.Select(a => obra.Attribute(a).Value));
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "cadastroObrasNaoDesoneradasMenuItem").PerformClick();
				Apoio.Processa();
				Apoio.Digita(janela, "filialObraTextBox", "1");
				// Substring(4) drops the first four characters of the cell, leaving the site's
				// name.
				Assert.Equal("Obra Centro", Apoio.Grade(Controle(janela), "desoneracoesGrid").Rows[0].Cells[2].Value.ToString().Substring(4));
			});
		}

		/// <summary>Job: Exportar writes the branches' months, Importar adds them to another branch (a locked month is an error of its line).</summary>
		[Fact]
		public void ExportaEImporta()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "desoneracoes.txt");
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("1 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "arquivoExportacaoMenuItem", arquivo, "exportarButton"));
				string[] linhas = File.ReadAllLines(arquivo);
				// Each exported line is the branch code, a semicolon and its months; fields in a
				// month are split by ^ and months by |.
				Assert.StartsWith("1;12/2023^0^90000^0^100^Percentual^0^Percentual^4.5^Codigo2985|01/2024^", linhas[1]);
				// The file keeps its header, gains branch 2 with 05/2024, and repeats branch 1's
				// line for branch 2; Replace changes every "1;" in that line, and only the branch
				// code is followed by a semicolon.
				File.WriteAllLines(arquivo, new[] { linhas[0], "2;05/2024^0^3000^0^1000^Decimal^2000^Decimal^2.5^Codigo2991", linhas[1].Replace("1;", "2;") });
				// The repeated line holds 12/2023, at the lock month, so it is counted as an
				// error; only the first line of the result is compared.
				Assert.Equal("1 registro(s) importado(s), 1 com erro.", Apoio.ImportaExporta(janela, "arquivoImportacaoMenuItem", arquivo, "importarButton").Split('\r', '\n')[0]);
				Assert.Equal(new[] { "1 Empresa Exemplo Ltda", "2 Empresa Exemplo Ltda - Filial Sul" }, Filiais(janela));
			});
			// Branch 2 gets only 05/2024; the line with the locked month adds nothing.
			Assert.Equal(new[] { "1 12/2023 90000", "1 01/2024 100000", "2 05/2024 3000" }, Meses(dados));
		}

		/// <summary>Job: a user with DesoneracaoConsulta only sees the records: Incluir, Excluir and the months' buttons are off.</summary>
		[Fact]
		public void SomenteConsulta()
		{
			string dados = Apoio.NovosDados();
			string usuarios = Path.Combine(dados, "0001", "usuarios.xml");
			XDocument xml = XDocument.Load(usuarios);
			// Removes from the first user every permission element of type DesoneracaoInclusao,
			// leaving the consulting one.
			xml.Root.Elements().First().Elements().Where(p => (string)p.Attribute("tipo") == "DesoneracaoInclusao").Remove();
			xml.Save(usuarios);
			Apoio.Programa(global::FPDeson.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1 Empresa Exemplo Ltda" }, Filiais(janela));
				Apoio.Seleciona(janela, "gridDesoneracao", r => ((DesoneracaoFilial)r).Id == 1);
				Assert.Equal(2, Apoio.Grade(Controle(janela), "desoneracoesGrid").Rows.Count);
				Command acao = Apoio.Comandos(janela).AlteracaoConsultaCommand;
				acao.Update();
				// Without the inclusion permission the command's description reads Consulta.
				Assert.Equal("Consulta", acao.Description);
				Assert.False(Apoio.Comandos(janela).IncluirCommand.Update().Enabled);
				Assert.False(Apoio.Comandos(janela).ExcluirCommand.Update().Enabled);
				// The months' Adicionar button is off as well, so months can be seen but not
				// added.
				Assert.False(Apoio.Campo<Button>(Controle(janela), "adicionarButton").Enabled);
			});
		}
	}
}
