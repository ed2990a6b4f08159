/*
 * Tests the window that edits versions of changes to pay items (AlteracoesEvento) by driving its
 * controls through the Apoio helpers. Each test first makes fresh data with Apoio.NovosDados and
 * then runs the window through Programa with a script that finds controls by name, clicks them,
 * and compares what comes back with the expected message texts or stored values. Persistence is
 * checked by running Programa a second time in the same test; that run reads the versions saved by
 * the first. The helpers Alteracao, Versoes and EmEdicao are shared by the scripts, and Valor with
 * Texto turns a change into text so that two changes can be compared by value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.ElvoVan
{
	public class AlteracoesEventoTests
	{
		/// <summary>Runs the window as EntryPoint does when "-OK" is given (the test runner's arguments have none).</summary>
		private static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(() =>
			{
				RadarWinApp app = new RadarWinApp();
				app.Nome = "Cadastro de Alterações de Evento";
				// RadarInstance.Modulo is static state shared by the whole process; it is set
				// before Run, so MainForm starts with the Remuneracao module already in place.
				RadarInstance.Modulo = Modulo.Remuneracao;
				app.Run(typeof(global::ElvoVan.MainForm));
			}, roteiro);
		}

		private static AlteracoesEvento[] Versoes(Form janela)
		{
			// The scripts that need saved data call this in a second Programa run, so the records
			// they get were read back from storage rather than kept from the first run.
			return Apoio.Registros<AlteracoesEvento>(janela);
		}

		private static AlteracoesEvento EmEdicao(Form janela)
		{
			// The version being edited, not a stored copy, so the effects of Adicionar, Alterar
			// and Remover can be checked before OK. It assumes the editor has at least one
			// selected entry.
			return (AlteracoesEvento)((RadarDataForm)janela).Editor.Selecionados[0].Editado;
		}

		/// <summary>Fills the shared fields of a change (Id Padrão, type, comment) and shows the type's panel.</summary>
		private static void Alteracao(Form janela, string idPadrao, TipoAlteracao tipo, string comentario)
		{
			Apoio.Digita(janela, "idPadraoTextBox", idPadrao);
			TipoAlteracaoComboBox combo = Apoio.Campo<TipoAlteracaoComboBox>(janela, "tipoAlteracaoComboBox");
			// Focus goes to the combo, the type is set, and focus then moves on to the next
			// control, as it would when a user tabs out. Processa runs before the comment box is
			// filled, so the type's panel is in use once the script reaches it.
			combo.Focus();
			combo.TipoAlteracaoSelecionada = tipo;
			janela.SelectNextControl(combo, true, true, true, true);
			Apoio.Processa();
			Apoio.Campo<TextBox>(janela, "comentarioAlteracaoTextBox").Text = comentario;
		}

		/// <summary>
		/// Job a: without "-OK" the program says it may not run and ends; with it (a process of its
		/// own) the window opens in the company's session.
		/// </summary>
		[Fact]
		public void IniciaSomenteComOK()
		{
			string dados = Apoio.NovosDados();
			// Main runs with no arguments, and the list holds the messages it showed; the refusal
			// is expected to be the only one.
			Assert.Equal(new[] { "Não é permitida a execução deste aplicativo" }, Apoio.ComDialogos(global::ElvoVan.EntryPoint.Main));

			// CodeBase is a URI, so its LocalPath gives the file path of the program for mono. The
			// path is quoted so that spaces in it survive the command line.
			string programa = new Uri(typeof(global::ElvoVan.EntryPoint).Assembly.CodeBase).LocalPath;
			ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + programa + "\" -OK") { UseShellExecute = false };
			// The child process gets the fresh data folder and company 0001 through its
			// environment, which is why the window title searched below ends in "Evento - 0001".
			inicio.EnvironmentVariables["RADAR_DADOS"] = dados;
			inicio.EnvironmentVariables["RADAR_EMPRESA"] = "0001";
			// xdotool's search with --sync keeps waiting until a window of that name exists and
			// then prints its id. An empty output therefore means no window was found.
			using (Process janela = Process.Start(inicio))
			using (Process busca = Process.Start(new ProcessStartInfo("xdotool", "search --sync --name \"Evento - 0001\"") { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				// The wait is capped at 60 000 ms. The window process is killed whether or not the
				// search ended, so it never outlives the test.
				bool achou = busca.WaitForExit(60000);
				janela.Kill();
				Assert.True(achou && busca.StandardOutput.ReadToEnd().Trim().Length > 0);
			}
		}
	
		/// <summary>
		/// Job b: the versions list with Configurar Lista and Atualizar, Sobre, Incluir, Limpar,
		/// Recortar/Copiar/Colar, Fechar Empresa; Excluir, Filtro and Imprimir are hidden.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The title joins the program name, the company code and the company name, and it
				// is set only once AbreEmpresa has run.
				Assert.Equal("Cadastro de Alterações de Evento - 0001 - Empresa Exemplo Ltda", janela.Text);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal("Ajustes da tabela de 2026", Versoes(janela).Single().Descricao);
				Assert.False(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").Visible || Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").Visible || Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// PerformSelect raises the item's Select event, as opening the menu would, before
				// the second submenu item is clicked. The assertion expects that item to hide
				// column 1 of the grid.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Assert.Equal("Sobre Cadastro de Alterações de Evento", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				// Atualizar reads the system table again: an item added behind the program's back is
				// then found by Id Padrão.
				string caminho = Path.Combine(dados, "eventosSistema.xml");
				// An item with id 9 and code 90 is written into the system table while the program
				// runs. Only after Atualizar can Id Padrão 9 be resolved to Cód. Padrão 90.
				File.WriteAllText(caminho, File.ReadAllText(caminho).Replace("</eventos>", "<evento id=\"9\" codigo=\"90\" descricao=\"Novo\" /></eventos>"));
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Apoio.Digita(janela, "idPadraoTextBox", "9");
				Assert.Equal("90", Apoio.Campo<TextBox>(janela, "codPadraoTextBox").Text);

				// Clearing the current cell means the selection that follows moves the grid from
				// no row to the row with Id 1, rather than possibly staying on a row that is
				// already current.
				grade.CurrentCell = null;
				Apoio.Seleciona(janela, "wkGrid", r => ((AlteracoesEvento)r).Id == 1);
				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				TextBox responsavel = Apoio.Campo<TextBox>(janela, "responsavelTextBox");
				Assert.Equal("Ajustes da tabela de 2026", descricao.Text);
				// The sample version 1 holds two changes. Incluir then starts an empty version, so
				// both the description and the list are cleared.
				Assert.Equal(2, Apoio.Grade(janela, "alteracoesGrid").Rows.Count);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("", descricao.Text);
				Assert.Equal(0, Apoio.Grade(janela, "alteracoesGrid").Rows.Count);

				// Worked example: "Versão" is copied whole and pasted into Responsável. Then its
				// first 3 characters, "Ver", are cut, which leaves "são" in Descrição.
				descricao.Text = "Versão";
				descricao.Focus();
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				responsavel.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				descricao.Focus();
				descricao.Select(0, 3);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("Versão", responsavel.Text);
				Assert.Equal("são", descricao.Text);
				// Limpar clears both text boxes, which is checked by their concatenation being
				// empty.
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", descricao.Text + responsavel.Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				// Fechar Empresa both drops the open company and empties the versions grid.
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.Rows.Count);
			});
		}

		/// <summary>
		/// Job c: a version with its fields and a change is saved by OK and read back after a
		/// restart; the validators refuse the empty fields and a version without changes.
		/// </summary>
		[Fact]
		public void VersaoGravadaRelidaAposReinicio()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// With all fields empty, only the first message is checked, and it concerns Versão
				// Radar.
				Assert.Equal("Campo \"Versão Radar\" deve ser informado.", Apoio.ClicaOk(janela).First());
				Apoio.Digita(janela, "versaoTabEvtosTextBox", "2");
				Apoio.Digita(janela, "versaoRadarTextBox", "5.7");
				Apoio.Digita(janela, "dataCriacaoTextBox", "01/12/2026");
				Apoio.Digita(janela, "responsavelTextBox", "Suporte");
				Apoio.Digita(janela, "descricaoTextBox", "Dezembro");
				Apoio.Digita(janela, "comentarioTextBox", "Ajuda da versão");
				// Every field of the version is filled by now, so the only refusal left is the
				// missing change.
				Assert.Equal(new[] { "Alteração de tabela de evento deve ser informada." }, Apoio.ClicaOk(janela));
				Alteracao(janela, "3", TipoAlteracao.Descricao, "Novo nome");
				// The Descricao panel is expected to hold exactly one TextBox, which receives the
				// new description.
				Apoio.Digita(Apoio.Campo<global::ElvoVan.AlteracaoDescricaoUserControl>(janela, "alteracaoDescricaoUserControl").Controls.OfType<TextBox>().Single(), "INSS do mês");
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			// A fresh run reads from storage. The sample data holds version 1, so the saved one is
			// version 2.
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				AlteracoesEvento versao = Versoes(janela).Single(v => v.Id == 2);
				Assert.Equal("2|5.7|01/12/2026|Suporte|Dezembro|Ajuda da versão", string.Join("|", versao.VersaoTabelaEventos, versao.VersaoRadar, versao.DataCriacao.ToString("dd/MM/yyyy"), versao.Responsavel, versao.Descricao, versao.Comentario));
				AlteracaoEventoDescricao alteracao = (AlteracaoEventoDescricao)versao.GetAlteracoesEvento().Single();
				Assert.Equal("3|Descricao|Novo nome|INSS do mês", string.Join("|", alteracao.IdPadrao, alteracao.TipoAlteracao, alteracao.Comentario, alteracao.Descricao));
			});
		}

		/// <summary>
		/// Job d: a kind of change shows its panel; Id Padrão and Cód. Padrão fill each other from the
		/// system table; Adicionar, Alterar and Remover edit the list, and the list's rules show
		/// their messages (no Id Padrão, a second change of the same kind for the item).
		/// </summary>
		[Fact]
		public void AlteracoesDaVersao()
		{
			string dados = Apoio.NovosDados();
			string sistema = Path.Combine(dados, "eventosSistema.xml");
			// Item id 7, code 70, is added to the system table before the program starts, so both
			// lookups below can find it.
			File.WriteAllText(sistema, File.ReadAllText(sistema).Replace("</eventos>", "<evento id=\"7\" codigo=\"70\" descricao=\"Prêmio\" /></eventos>"));
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Typing Cód. Padrão 70 fills Id Padrão with 7, and choosing Id 7 afterwards fills
				// Cód. Padrão with 70 again.
				Apoio.Digita(janela, "codPadraoTextBox", "70");
				Assert.Equal("7", Apoio.Campo<TextBox>(janela, "idPadraoTextBox").Text);
				Alteracao(janela, "7", TipoAlteracao.Valor, "Prêmio maior");
				Assert.Equal("70", Apoio.Campo<TextBox>(janela, "codPadraoTextBox").Text);
				global::ElvoVan.AlteracaoValorUserControl painel = Apoio.Campo<global::ElvoVan.AlteracaoValorUserControl>(janela, "alteracaoValorUserControl");
				// Only the panel of the chosen kind is shown; the Codigo panel is checked as
				// hidden.
				Assert.True(painel.Visible && !Apoio.Campo<Control>(janela, "alteracaoCodigoUserControl").Visible);
				WKValorTextBox valor = painel.Controls.OfType<WKValorTextBox>().Single();
				valor.Valor = 12.5m;
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));
				Alteracao(janela, "7", TipoAlteracao.Valor, "De novo");
				// A second Valor change for Id Padrão 7 is refused because the list already holds
				// one of that kind for that item.
				Assert.Equal(new[] { "Já existe uma alteração de Valor para o evento de Id Padrão 7." }, Apoio.Clica(janela, "adicionarButton"));
				// Cód. Padrão, left after Id Padrão, fills it again: both are emptied.
				Apoio.Digita(janela, "codPadraoTextBox", "");
				// Id Padrão 0 counts as not given, which gives the same message as an empty Id.
				Alteracao(janela, "0", TipoAlteracao.Descricao, "");
				Assert.Equal(new[] { "O Id Padrão do evento deve ser informado." }, Apoio.Clica(janela, "adicionarButton"));

				// Selecting the row loads the change back into the fields: its comment and the
				// value 12.5 reappear.
				Apoio.Seleciona(janela, "alteracoesGrid", r => ((AlteracaoEvento)r).IdPadrao == 7);
				Assert.Equal("Prêmio maior", Apoio.Campo<TextBox>(janela, "comentarioAlteracaoTextBox").Text);
				Assert.Equal(12.5m, valor.Valor);
				valor.Valor = 15;
				Assert.Empty(Apoio.Clica(janela, "alterarButton"));
				// Alterar replaces the value in the version under edit; 15m is read from its
				// single change.
				Assert.Equal(15m, ((AlteracaoEventoValor)EmEdicao(janela).GetAlteracoesEvento().Single()).Valor);
				// The row is selected again before Remover, after which the version under edit
				// holds no change.
				Apoio.Seleciona(janela, "alteracoesGrid", r => ((AlteracaoEvento)r).IdPadrao == 7);
				Assert.Empty(Apoio.Clica(janela, "removerButton"));
				Assert.Empty(EmEdicao(janela).GetAlteracoesEvento());
			});
		}

		/// <summary>Adicionar with Id Padrão left empty shows the list's message, as with 0.</summary>
		[Fact]
		public void AlteracaoSemIdPadrao()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Alteracao(janela, "", TipoAlteracao.Descricao, "");
				// An empty Id Padrão is refused with the same message the 0 case gives.
				Assert.Equal(new[] { "O Id Padrão do evento deve ser informado." }, Apoio.Clica(janela, "adicionarButton"));
			});
		}

		/// <summary>The kind Regra chosen twice: the panel keeps one rule box, the one the user types in and Adicionar reads.</summary>
		[Fact]
		public void RegraMostradaDuasVezes()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Alteracao(janela, "2", TipoAlteracao.Regra, "");
				Alteracao(janela, "2", TipoAlteracao.Regra, "Regra do IRRF");
				// The rule box is looked up inside the Regra panel and passed through Apoio.NaTela
				// before typing. The stored rule "IRRF" shows it is the box that Adicionar reads.
				Apoio.Digita(Apoio.NaTela(Apoio.Campo<TextBox>(Apoio.Campo<UserControl>(janela, "alteracaoRegraUserControl"), "regraTextBox")), "IRRF");
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));
				Assert.Equal("IRRF", ((AlteracaoEventoRegra)EmEdicao(janela).GetAlteracoesEvento().Single()).Regra);
			});
		}

		/// <summary>The kind Regra with the rule box left empty: Adicionar stores the change with an empty rule.</summary>
		[Fact]
		public void RegraVaziaAdicionada()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Alteracao(janela, "2", TipoAlteracao.Regra, "Sem regra");
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));
				// The rule is stored as an empty string; a null value would not equal "".
				Assert.Equal("", ((AlteracaoEventoRegra)EmEdicao(janela).GetAlteracoesEvento().Single()).Regra);
			});
		}

		/// <summary>The value a change holds, as text: its own properties (a list joined, an object by its properties, a pay item by its id).</summary>
		private static string Valor(AlteracaoEvento alteracao)
		{
			// Only properties declared outside AlteracaoEvento are listed, so shared fields such
			// as IdPadrao and Comentario are left out and the text holds the kind's own value.
			// Worked example: an AlteracaoEventoValor of 12.5m gives "Valor=12.5".
			return alteracao.TipoAlteracao + "=" + string.Join(";", alteracao.GetType().GetProperties().Where(p => p.DeclaringType != typeof(AlteracaoEvento)).Select(p => Texto(p.GetValue(alteracao, null))));
		}

		private static string Texto(object valor)
		{
			// Arrays are joined with commas, so ushort[] { 1, 2 } gives "1,2" and enum arrays give
			// their names, for example "Ferias,DoencaAte15Dias".
			if (valor is Array)
				return string.Join(",", ((Array)valor).Cast<object>());
			// A pay item is compared by its Id only, so an item read back from storage matches the
			// one given even though it is a different object.
			if (valor is Evento)
				return "Evento " + ((Evento)valor).Id;
			// These value objects are compared by the values of their writable properties rather
			// than by whatever their ToString returns.
			if (valor is Acumulador || valor is SituacaoBaseEvento || valor is BaseCalculoEvento)
				return string.Join(",", valor.GetType().GetProperties().Where(p => p.CanWrite).Select(p => p.GetValue(valor, null)));
			// Decimals drop trailing zeros, so 12.50m and 12.5m both give "12.5". Other values use
			// the invariant culture, which keeps dates independent of the machine. A null value
			// gives "".
			return valor is decimal ? ((decimal)valor).ToString("0.####", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>One change of each of the 35 kinds, with a value.</summary>
		private static AlteracaoEvento[] UmaDeCada()
		{
			// Each change gets its kind, Id Padrão 3 and its kind's name as its comment; the same
			// object is returned.
			Func<TipoAlteracao, AlteracaoEvento, AlteracaoEvento> de = (tipo, a) => { a.TipoAlteracao = tipo; a.IdPadrao = 3; a.Comentario = tipo.ToString(); return a; };
			// The order matters: index 30 is the NovoEvento change, whose Evento is set by the
			// test only once a company is open.
			return new[]
			{
				de(TipoAlteracao.Codigo, new AlteracaoEventoCodigo { Codigo = 30 }),
				de(TipoAlteracao.Descricao, new AlteracaoEventoDescricao { Descricao = "INSS do mês" }),
				de(TipoAlteracao.IdsAdicionaisAdicionar, new AlteracaoEventoIdsAdicionais { IdsAdicionais = new ushort[] { 1, 2 } }),
				de(TipoAlteracao.IdsAdicionaisRemover, new AlteracaoEventoIdsAdicionais { IdsAdicionais = new ushort[] { 3 } }),
				de(TipoAlteracao.IdMedia, new AlteracaoEventoIdMedia { IdMedia = 1 }),
				de(TipoAlteracao.Inativo, new AlteracaoEventoInativo { DataInativoDesde = new DateTime(2026, 3, 1) }),
				de(TipoAlteracao.Reativo, new AlteracaoEventoReativo { DataReativoDesde = new DateTime(2026, 4, 1) }),
				de(TipoAlteracao.Regra, new AlteracaoEventoRegra { Regra = "IRRF" }),
				de(TipoAlteracao.TipoEvento, new AlteracaoEventoTipo { TipoEvento = TipoEvento.Provento }),
				de(TipoAlteracao.Valor, new AlteracaoEventoValor { Valor = 12.5m }),
				de(TipoAlteracao.AcumuladorAdicionar, new AlteracaoEventoAcumulador { Acumulador = new Acumulador { Tipo = TipoAcumulador.Provento, Operacao = TipoOperacao.Adicao } }),
				de(TipoAlteracao.AcumuladorRemover, new AlteracaoEventoAcumulador { Acumulador = new Acumulador { Tipo = TipoAcumulador.Desconto, Operacao = TipoOperacao.Subtracao } }),
				de(TipoAlteracao.SituacaoBaseAdicionar, new AlteracaoEventoSituacaoBase { SituacaoBase = new SituacaoBaseEvento { IdSituacao = 1, Operacao = TipoOperacao.Adicao } }),
				de(TipoAlteracao.SituacaoBaseRemover, new AlteracaoEventoSituacaoBase { SituacaoBase = new SituacaoBaseEvento { IdSituacao = 2, Operacao = TipoOperacao.Subtracao } }),
				de(TipoAlteracao.BaseCalculoAdicionar, new AlteracaoEventoBase { BaseCalculo = new BaseCalculoEvento { TipoBaseEvento = TipoBaseEvento.EVENTO, IdEvento = 2, TipoValorEvento = TipoValorEvento.Referencia, TipoOperacao = TipoOperacao.Adicao } }),
				de(TipoAlteracao.BaseCalculoRemover, new AlteracaoEventoBase { BaseCalculo = new BaseCalculoEvento { TipoBaseEvento = TipoBaseEvento.Salario_Base, TipoValorEvento = TipoValorEvento.Valor, TipoOperacao = TipoOperacao.Subtracao } }),
				de(TipoAlteracao.IdVinculoAdicionar, new AlteracaoEventoIdVinculo { IdsVinculo = new ushort[] { 1, 2 } }),
				de(TipoAlteracao.IdVinculoRemover, new AlteracaoEventoIdVinculo { IdsVinculo = new ushort[] { 2 } }),
				de(TipoAlteracao.DesconsiderarDecimoTerceiro, new AlteracaoEventoDesconsiderar { Desconsiderar = true }),
				de(TipoAlteracao.DesconsiderarFerias, new AlteracaoEventoDesconsiderar { Desconsiderar = true }),
				de(TipoAlteracao.DesconsiderarRescisao, new AlteracaoEventoDesconsiderar { Desconsiderar = true }),
				de(TipoAlteracao.DesconsiderarRescisaoProporcionalizacao, new AlteracaoEventoDesconsiderar { Desconsiderar = true }),
				de(TipoAlteracao.SituacaoAdicionar, new AlteracaoEventoSituacao { TiposSituacao = new[] { TipoSituacao.Ferias, TipoSituacao.DoencaAte15Dias } }),
				de(TipoAlteracao.SituacaoRemover, new AlteracaoEventoSituacao { TiposSituacao = new[] { TipoSituacao.Trabalho } }),
				de(TipoAlteracao.ProporcionalizacaoHorasCalculadasAdicionar, new AlteracaoEventoProporcionalizacao { TiposSituacao = new[] { TipoSituacao.Ferias } }),
				de(TipoAlteracao.ProporcionalizacaoHorasCalculadasRemover, new AlteracaoEventoProporcionalizacao { TiposSituacao = new[] { TipoSituacao.Trabalho, TipoSituacao.Ferias } }),
				de(TipoAlteracao.FolhaAdicionar, new AlteracaoEventoFolha { TiposFolha = new[] { TipoFolha.Mensal, TipoFolha.Rescisao } }),
				de(TipoAlteracao.FolhaRemover, new AlteracaoEventoFolha { TiposFolha = new[] { TipoFolha.Decimo3 } }),
				de(TipoAlteracao.SalarioAdicionar, new AlteracaoEventoSalario { TiposSalario = new[] { TipoSalario.Mensalista, TipoSalario.Diarista } }),
				de(TipoAlteracao.SalarioRemover, new AlteracaoEventoSalario { TiposSalario = new[] { TipoSalario.PorHora220 } }),
				de(TipoAlteracao.NovoEvento, new AlteracaoEventoNovoEvento()),
				de(TipoAlteracao.Inutilizado, new AlteracaoEventoInutilizado { Inutilizado = true }),
				de(TipoAlteracao.TipoListaHoras, new AlteracaoEventoTipoHoras { TipoHoras = TipoHoras.Extras }),
				de(TipoAlteracao.DesconsiderarProvisao, new AlteracaoEventoDesconsiderarProvisao { DesconsiderarProvisao = true }),
				de(TipoAlteracao.DesconsiderarReciboPagamento, new AlteracaoEventoDesconsiderarReciboPagamento { DesconsiderarRubricaReciboPagamento = true })
			};
		}

		/// <summary>
		/// Job d: each of the 35 kinds is shown in its panel and read back from it with its value
		/// (payroll kinds through FolhasBotaoEstendidoForm), and a version holding them all is
		/// read back after a restart.
		/// </summary>
		[Fact]
		public void CadaTipoGuardaSeuValor()
		{
			Apoio.NovosDados();
			AlteracaoEvento[] alteracoes = UmaDeCada();
			string[] lidas = null;
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				((AlteracaoEventoNovoEvento)alteracoes[30]).Evento = (Evento)new EventoBiz(RadarInstance.EmpresaAtual).Le(3, false);
				// Id Padrão 3 is set once because every change from UmaDeCada uses it.
				Apoio.Campo<TextBox>(janela, "idPadraoTextBox").Text = "3";
				foreach (AlteracaoEvento alteracao in alteracoes)
				{
					Apoio.Campo<TextBox>(janela, "comentarioAlteracaoTextBox").Text = alteracao.Comentario;
					// The form's private methods are called by name: Alteracao_Mostra puts the
					// change into its panel, and Alteracao_Recupera builds a new change of the
					// given kind from that panel. The two texts must then be equal.
					Apoio.Chama(janela, "Alteracao_Mostra", alteracao);
					AlteracaoEvento recuperada = (AlteracaoEvento)Apoio.Chama(janela, "Alteracao_Recupera", alteracao.TipoAlteracao);
					Assert.Equal(Valor(alteracao), Valor(recuperada));
					// The change read from the panel, not the original, is added, so what gets
					// saved is what the panel produced.
					EmEdicao(janela).AdicionaAlteracaoEvento(recuperada);
				}
				Apoio.Digita(janela, "versaoTabEvtosTextBox", "2");
				Apoio.Digita(janela, "versaoRadarTextBox", "5.7");
				Apoio.Digita(janela, "dataCriacaoTextBox", "01/12/2026");
				Apoio.Digita(janela, "responsavelTextBox", "Suporte");
				Apoio.Digita(janela, "descricaoTextBox", "Todas");
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			// The second run reads version 2 from storage; lidas is captured outside the script
			// and compared once the window is closed.
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				lidas = Versoes(janela).Single(v => v.Id == 2).GetAlteracoesEvento().Select(Valor).ToArray();
			});
			// The comparison covers order too, so the changes must be read back in the order they
			// were added.
			Assert.Equal(alteracoes.Select(Valor), lidas);
		}

		/// <summary>
		/// Job e: Replicar Alterações takes pay items one by one and by Importar (unknown codes
		/// skipped, a repeated one once); after the warning, OK applies the change to them.
		/// </summary>
		[Fact]
		public void ReplicaAlteracaoNosEventos()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "arquivoReplicarAlteracoesMenuItem").PerformClick();
				Apoio.Processa();
				// The replicator is found among the open forms, and exactly one must be open.
				Form replicador = Application.OpenForms.OfType<global::ElvoVan.ReplicadorAlteracaoEventosForm>().Single();
				// The four codes yield the items of Id 2 and 4: one code matches no item, and the
				// repeated 2 is taken once. Id 1, added by hand afterwards, comes last in the
				// grid.
				Apoio.Digita(replicador, "codigoEventosTextBox", "2;98;50;2");
				Assert.Equal(new[] { "Os códigos dos eventos foram importados." }, Apoio.Clica(replicador, "importarButton"));
				EventoTextBox evento = Apoio.Campo<EventoTextBox>(replicador, "eventoTextBox");
				evento.IdEvento = 1;
				Assert.Empty(Apoio.Clica(replicador, "adicionarButton"));
				Assert.Equal(new[] { 2, 4, 1 }, Apoio.Grade(replicador, "eventosGrid").Rows.Cast<DataGridViewRow>().Select(r => (int)((Evento)r.Tag).Id));

				// The same focus sequence as in Alteracao shows the FolhaAdicionar panel.
				TipoAlteracaoComboBox combo = Apoio.Campo<TipoAlteracaoComboBox>(replicador, "tipoAlteracaoComboBox");
				combo.Focus();
				combo.TipoAlteracaoSelecionada = TipoAlteracao.FolhaAdicionar;
				replicador.SelectNextControl(combo, true, true, true, true);
				Apoio.Processa();
				global::ElvoVan.AlteracaoFolhaUserControl painel = Apoio.Campo<global::ElvoVan.AlteracaoFolhaUserControl>(replicador, "alteracaoFolhaUserControl");
				// In the payroll dialog, "Rescisão" is moved from the available list into the
				// chosen one, and the dialog is confirmed.
				Apoio.ComDialogos(Apoio.Campo<Button>(painel, "folhasButton").PerformClick, folhas =>
				{
					ListBox disponiveis = Apoio.Campo<ListBox>(folhas, "folDispoListBox");
					disponiveis.SelectedItem = "Rescisão";
					Apoio.Campo<Button>(folhas, "addFolButton").PerformClick();
					Apoio.Campo<Button>(folhas, "okButton").PerformClick();
				});
				// The warning is answered Yes; the last message is the success notice.
				List<string> mensagens = Apoio.Responde(() => Apoio.Campo<Button>(replicador, "okButton").PerformClick(), DialogResult.Yes);
				Assert.Equal("Alteração replicada nos eventos com sucesso.", mensagens.Last());
				replicador.Close();
				Evento[] eventos = new EventoBiz(RadarInstance.EmpresaAtual).Busca(false);
				// Ids 1, 2 and 4 come from the replication. The other ids are not in the
				// replicator's grid, so they already had Rescisão in the sample data.
				Assert.Equal(new ushort[] { 1, 2, 4, 10, 13 }, eventos.Where(e => e.GetTiposFolhas().Contains(TipoFolha.Rescisao)).Select(e => e.Id).OrderBy(i => i));
				Assert.Equal(3, eventos.Single(e => e.Id == 1).GetTiposFolhas().Length);
			});
		}

		/// <summary>
		/// Job f: Alterações Automáticas compares the system table (evSis.def) with the new table
		/// chosen and stores one version "Atualizações gerais" with a change per differing field and
		/// per added item; a missing file gives its message and stores nothing.
		/// </summary>
		[Fact]
		public void AlteracoesAutomaticas()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				MenuItem automaticas = Apoio.Campo<MenuItem>(janela, "arquivoAlteracaoAutomaticaMenuItem");
				// Two attempts in one dialog: a missing file, then an empty path. Each shows its
				// message, in that order.
				List<string> mensagens = Apoio.ComDialogos(automaticas.PerformClick, dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "tabNovaTextBox").Text = Path.Combine(dados, "naoExiste.def");
					Apoio.Campo<Button>(dialogo, "atualizarButton").PerformClick();
					Apoio.Campo<TextBox>(dialogo, "tabNovaTextBox").Text = "";
					Apoio.Campo<Button>(dialogo, "atualizarButton").PerformClick();
					dialogo.Close();
				});
				Assert.Equal(new[] { "O arquivo " + Path.Combine(dados, "naoExiste.def") + " não foi encontrado.", "Local do arquivo deve ser informado." }, mensagens);
				// Neither failed attempt stored a version; only the sample one remains.
				Assert.Single(Versoes(janela));

				Apoio.ComDialogos(automaticas.PerformClick, dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "tabNovaTextBox").Text = Path.Combine(dados, "evSisNovo.def");
					Apoio.Campo<Button>(dialogo, "atualizarButton").PerformClick();
				});
				AlteracoesEvento versao = Versoes(janela).Single(v => v.Id == 2);
				Assert.Equal("Atualizações gerais|Sistema", versao.Descricao + "|" + versao.Responsavel);
				// The texts are sorted before comparing, so the order in which the changes are
				// stored does not matter. Each differing field gives one change, item 4 is marked
				// Inutilizado, and item 5 is added as NovoEvento.
				Assert.Equal(new[] { "1 Descricao Alteração de Descrição. Valor: Salário base", "1 FolhaAdicionar Inclusão de Tipo Folha. Valor: Rescisão", "2 Valor Alteração de Valor para Cálculo. Valor: 60,00", "4 Inutilizado Inutilizado pelo Radar Empresarial.", "5 NovoEvento Inclusão de Evento. Valor: 5 Adicional noturno" },
					versao.GetAlteracoesEvento().Select(a => a.IdPadrao + " " + a.TipoAlteracao + " " + a.Comentario).OrderBy(t => t));
			});
		}

		/// <summary>Alterações Automáticas: an item of the new table whose idPadrao differs from its id is compared with the system table's item of that id.</summary>
		[Fact]
		public void AlteracoesAutomaticasPeloId()
		{
			string dados = Apoio.NovosDados();
			string nova = Path.Combine(dados, "evSisIdPadrao.def");
			// Only item id 2 is given idPadrao 9. Its Valor change is still found, which shows
			// that the match was made by id.
			File.WriteAllText(nova, File.ReadAllText(Path.Combine(dados, "evSisNovo.def")).Replace("<evento id=\"2\" idPadrao=\"2\"", "<evento id=\"2\" idPadrao=\"9\""));
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "arquivoAlteracaoAutomaticaMenuItem").PerformClick, dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "tabNovaTextBox").Text = nova;
					Apoio.Campo<Button>(dialogo, "atualizarButton").PerformClick();
				});
				Assert.Contains("Valor Alteração de Valor para Cálculo. Valor: 60,00", Versoes(janela).Single(v => v.Id == 2).GetAlteracoesEvento().Select(a => a.TipoAlteracao + " " + a.Comentario));
			});
		}

		/// <summary>Alterações Automáticas: a base situation that the company's situações lack is named by its id.</summary>
		[Fact]
		public void AlteracoesAutomaticasSituacaoDesconhecida()
		{
			string dados = Apoio.NovosDados();
			string nova = Path.Combine(dados, "evSisSituacao.def");
			// Replace changes every item that ends with that attribute; the assertion checks the
			// one added to item 3.
			File.WriteAllText(nova, File.ReadAllText(Path.Combine(dados, "evSisNovo.def")).Replace("grupoRegra=\"Remuneracao\" />", "grupoRegra=\"Remuneracao\"><situacaoBase id=\"99\" operacao=\"Adicao\" /></evento>"));
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				// No message may be shown during the update, even though situation 99 is unknown
				// to the company.
				Assert.Empty(Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "arquivoAlteracaoAutomaticaMenuItem").PerformClick, dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "tabNovaTextBox").Text = nova;
					Apoio.Campo<Button>(dialogo, "atualizarButton").PerformClick();
					dialogo.Close();
				}));
				// The unknown situation is written as "Id 99" followed by its operation.
				Assert.Contains("3 Inclusão de Situação Base. Valor: Id 99 - Adição", Versoes(janela).Single(v => v.Id == 2).GetAlteracoesEvento().Select(a => a.IdPadrao + " " + a.Comentario));
			});
		}
}
}
