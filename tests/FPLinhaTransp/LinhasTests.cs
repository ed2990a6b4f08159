/*
 * Tests of the transport-line window, each on a fresh copy of the data and started through the
 * program's entry point. Codigos reads the codes shown in the main grid, Linha finds a loaded
 * record by its code, and Tarifa fills the fare fields before clicking a button. Several tests
 * change linhasTransporte.xml or usuarios.xml between runs or while the window is open. They then
 * check that the list, the saved records or the enabled buttons reflect the change.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPLinhaTransp
{
	public class LinhasTests
	{
		/// <summary>
		/// Column 0 holds the code, and Convert.ToString turns a null cell into an empty string.
		/// </summary>
		private static string[] Codigos(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
		}

		/// <summary>
		/// Single throws when no line, or more than one, has the code, so a renumbering that left a
		/// duplicate fails the test here.
		/// </summary>
		private static LinhaTransporte Linha(Form janela, ushort codigo)
		{
			return Apoio.Registros<LinhaTransporte>(janela).Single(l => l.Codigo == codigo);
		}

		/// <summary>Fills the tariff fields and clicks the button; returns the messages shown.</summary>
		private static System.Collections.Generic.List<string> Tarifa(Form janela, decimal valor, string inicio, string termino, string botao)
		{
			// The value is set through the Valor property while the dates are typed; an empty date
			// string leaves that field blank.
			Apoio.Campo<WKValorTextBox>(janela, "valorTextBox").Valor = valor;
			Apoio.Digita(janela, "inicioVigenciaTextBox", inicio);
			Apoio.Digita(janela, "terminoVigenciaTextBox", termino);
			return Apoio.Clica(janela, botao);
		}

		/// <summary>
		/// Job: the list with Configurar Lista, Sobre, Atualizar, Incluir, Excluir, Limpar, Fechar
		/// Empresa and Sair; Imprimir and Filtro hidden.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPLinhaTransp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(new[] { "1", "2" }, Codigos(janela));
				Assert.False(Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible || Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").Visible);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				// Item 4 of Configurar Lista leaves column 4 hidden, as the assert expects.
				configurar.MenuItems[4].PerformClick();
				Assert.False(grade.Columns[4].Visible);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				string caminho = Path.Combine(dados, "0001", "linhasTransporte.xml");
				XDocument xml = XDocument.Load(caminho);
				xml.Root.Elements().Last().Remove();
				xml.Save(caminho);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "1" }, Codigos(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((LinhaTransporte)r).Codigo == 1);
				Assert.Equal("Centro - Distrito Industrial", Apoio.Campo<TextBox>(janela, "nomeTextBox").Text);
				// Limpar empties the form but keeps the line, so the line is selected again before
				// Excluir.
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text + Apoio.Campo<TextBox>(janela, "nomeTextBox").Text);
				Apoio.Seleciona(janela, "wkGrid", r => ((LinhaTransporte)r).Codigo == 1);
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
				Assert.Empty(Codigos(janela));
				// With the list empty, Incluir still puts the editor into inclusion mode.
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.True(((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EmInclusao);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
			});
			Assert.Empty(XDocument.Load(Path.Combine(dados, "0001", "linhasTransporte.xml")).Root.Elements());
		}
			/// <summary>
		/// Job: Incluir suggests the next code; the provider box takes transport providers only and
		/// shows the name; OK saves the line, read back after a restart; the list shows the provider's
		/// name, in red when it is missing; typing an existing code opens that line.
		/// </summary>
		[Fact]
		public void IncluiLinha()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPLinhaTransp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// Codes 1 and 2 are taken, so Incluir proposes 3; after OK it proposes 4.
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "nomeTextBox", "Rodoviária - Fábrica");
				// The provider box reports codes 6 and 8 as not found and shows the name for code
				// 7.
				Apoio.Digita(janela, "terceiroTextBox", "6");
				Label descricao = Apoio.Campo<Label>(janela, "descricaoTerceiroLabel");
				Assert.Equal("Código 6 não encontrado.", descricao.Text);
				Apoio.Digita(janela, "terceiroTextBox", "8");
				Assert.Equal("Código 8 não encontrado.", descricao.Text);
				Apoio.Digita(janela, "terceiroTextBox", "7");
				Assert.Equal("Antônio Almeida Fretamento", descricao.Text);
				Apoio.Campo<TipoMeioTransporteComboBox>(janela, "tipoMeioTransporteComboBox").SelectedItem = TipoMeioTransporte.Trem;
				Apoio.Campo<TipoTransporteComboBox>(janela, "tipoTransporteComboBox").SelectedItem = TipoTransporte.Intermunicipal;
				Apoio.Campo<TipoFornecedorVBServicosComboBox>(janela, "fornecedorItemVBComboBox").SelectedItem = TipoFornecedorVBServicos.CPTM;
				Apoio.Digita(janela, "codigoItemVBTextBox", "555");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "2", "3" }, Codigos(janela));
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Assert.Equal("Antônio Almeida Fretamento", Apoio.Grade(janela, "wkGrid").Rows[2].Cells[1].Value);

				// Typing an existing code loads that line and enables Novo Código, which renumbers
				// it.
				Apoio.Digita(janela, "codigoTextBox", "1");
				Assert.Equal(new[] { "Centro - Distrito Industrial", "Antônio Almeida Fretamento" }, new[] { Apoio.Campo<TextBox>(janela, "nomeTextBox").Text, descricao.Text });
				Assert.True(Apoio.Campo<TextBox>(janela, "novoCodigoTextBox").Enabled);
			});
			string caminho = Path.Combine(dados, "0001", "linhasTransporte.xml");
			File.WriteAllText(caminho, File.ReadAllText(caminho).Replace("nome=\"Centro - Distrito Industrial\" idTerceiro=\"7\"", "nome=\"Centro - Distrito Industrial\" idTerceiro=\"99\""));
			Apoio.Programa(global::FPLinhaTransp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				LinhaTransporte linha = Linha(janela, 3);
				Assert.Equal(new object[] { "Rodoviária - Fábrica", 7u, TipoMeioTransporte.Trem, TipoTransporte.Intermunicipal, TipoFornecedorVBServicos.CPTM, "555" },
					new object[] { linha.Nome, linha.IdTerceiroTransporte, linha.TipoMeioTransporte, linha.TipoTransporte, linha.TipoFornecedorVBServicos, linha.CodigoItemVBServicos });
				DataGridViewCell celula = Apoio.Grade(janela, "wkGrid").Rows[0].Cells[1];
				Assert.Equal("Terceiro do tipo transporte não encontrado", celula.Value);
				Assert.Equal(System.Drawing.Color.Red, celula.Style.ForeColor);
			});
		}

		/// <summary>Job: Novo Código renumbers a line (same id), refusing another line's code.</summary>
		[Fact]
		public void RenumeraLinha()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPLinhaTransp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((LinhaTransporte)r).Codigo == 2);
				Apoio.Digita(janela, "novoCodigoTextBox", "1");
				Assert.Equal(new[] { "O código 1 já está cadastrado para a linha Centro - Distrito Industrial." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "novoCodigoTextBox", "7");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "7" }, Codigos(janela));
				// Code 7 is accepted, and the record keeps Id 2.
				Assert.Equal(2, Linha(janela, 7).Id);
			});
		}

		/// <summary>
		/// Job: Tarifas: a value under 0,01, a missing start, an end before the start and a period
		/// over another fare's are refused; Adicionar, Alterar and Remover change the line's fares,
		/// saved with it.
		/// </summary>
		[Fact]
		public void Tarifas()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPLinhaTransp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((LinhaTransporte)r).Codigo == 1);
				// Four refusals come in turn: a value of 0, no start date, an end of 31/12/2026
				// before the start of 01/01/2027, and an open-ended start of 01/06/2026 that falls
				// inside the fare from 01/01/2026.
				Assert.Equal(new[] { "O valor da tarifa deve ser informado." }, Tarifa(janela, 0, "01/01/2027", "", "adicionarButton"));
				Assert.Equal(new[] { "O início da vigência deve ser informado." }, Tarifa(janela, 5, "", "", "adicionarButton"));
				Assert.Equal(new[] { "A data de término da vigência deve ser maior que a data de início" }, Tarifa(janela, 5, "01/01/2027", "31/12/2026", "adicionarButton"));
				Assert.Equal(new[] { "A vigência informada coincide com a da tarifa de 01/01/2026." }, Tarifa(janela, 5, "01/06/2026", "", "adicionarButton"));
				Apoio.Seleciona(janela, "tarifasGrid", r => ((TarifaTransporte)r).Valor == 4.80m);
				// Giving the 4,80 fare an end of 31/12/2026 closes its period, so the 5,20 fare
				// starting 01/01/2027 no longer overlaps it. A one-day period, with start equal to
				// end, is accepted.
				Assert.Empty(Tarifa(janela, 4.80m, "01/01/2026", "31/12/2026", "alterarButton"));
				Assert.Empty(Tarifa(janela, 5.20m, "01/01/2027", "01/01/2027", "adicionarButton"));
				Apoio.Seleciona(janela, "tarifasGrid", r => ((TarifaTransporte)r).Valor == 4.40m);
				// Removing the 4,40 fare leaves only the two fares read back after the restart,
				// and OK saves them with the line.
				Assert.Empty(Apoio.Clica(janela, "removerButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::FPLinhaTransp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The expected "4,80" from {0:N2} holds under a culture whose decimal separator is
				// a comma.
				Assert.Equal(new[] { "4,80 01/01/2026-31/12/2026", "5,20 01/01/2027-01/01/2027" },
					Linha(janela, 1).GetTarifas().Select(t => string.Format("{0:N2} {1:dd/MM/yyyy}-{2:dd/MM/yyyy}", t.Valor, t.InicioVigencia, t.TerminoVigencia)));
			});
		}

		/// <summary>
		/// Job: the Terceiros tree lists the transport providers that have lines; a provider lists
		/// its lines, the root all of them.
		/// </summary>
		[Fact]
		public void ArvoreDeTerceiros()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPLinhaTransp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TerceiroTreeView arvore = Apoio.Campo<TerceiroTreeView>(janela, "treeView");
				Assert.Equal(new[] { "Antônio Almeida Fretamento" }, arvore.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				arvore.SelectedNode = arvore.Nodes[0].Nodes[0];
				Assert.Equal(new[] { "1" }, Codigos(janela));
				arvore.SelectedNode = arvore.Nodes[0];
				Assert.Equal(new[] { "1", "2" }, Codigos(janela));
			});
		}

		/// <summary>With only the permission to see the lines, OK and the fare buttons are locked.</summary>
		[Fact]
		public void SemPermissaoDeIncluir()
		{
			string dados = Apoio.NovosDados();
			string usuarios = Path.Combine(dados, "0001", "usuarios.xml");
			// Replacing the include permission's type with Nenhuma leaves the user only the
			// permission to see the lines.
			File.WriteAllText(usuarios, File.ReadAllText(usuarios).Replace("tipo=\"TransportesLinhaTransporterIncluir\"", "tipo=\"Nenhuma\""));
			Apoio.Programa(global::FPLinhaTransp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1", "2" }, Codigos(janela));
				// The list still loads, but OK and the fares' Adicionar are both disabled.
				Assert.False(Apoio.Campo<Button>(janela, "okButton").Enabled || Apoio.Campo<Button>(janela, "adicionarButton").Enabled);
			});
		}
	}
}
