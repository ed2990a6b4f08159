/*
 * Drives the recharge-place program end to end. Each test gets fresh sample data from
 * Apoio.NovosDados, runs FPLocalRecarga's Main through Apoio.Programa and works its window by menu
 * items, typed fields and OK. The checks cover the wkGrid list, the messages OK returns and the
 * saved records. Some tests edit or read locaisRecarga.xml in the company folder 0001 directly, so
 * the window and the file on disk are compared both ways, and a second Programa run checks what
 * the first one saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPLocalRecarga
{
	public class LocaisTests
	{
		/// <summary>
		/// Reads column 0 of every wkGrid row as text, in display order; the tests compare whole
		/// arrays, so row order matters as much as content.
		/// </summary>
		private static string[] Codigos(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
		}

		/// <summary>Job: the list with Configurar Lista, Sobre, Atualizar, Limpar and Fechar Empresa; Imprimir and Filtro hidden.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPLocalRecarga.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				// The sample data starts with exactly two places, codes 1 and 2, and every later
				// expectation in this test builds on that.
				Assert.Equal(new[] { "1", "2" }, Codigos(janela));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// Select is raised on the Configurar Lista item before its second entry is
				// clicked; that click is expected to hide grid column 1.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Assert.False(Apoio.Comandos(janela).ToolBar.FiltroToolBarButton.Visible);

				string caminho = Path.Combine(dados, "0001", "locaisRecarga.xml");
				XDocument xml = XDocument.Load(caminho);
				// The last place is removed from the file behind the program's back, so only
				// Atualizar can make the list drop code 2.
				xml.Root.Elements().Last().Remove();
				xml.Save(caminho);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "1" }, Codigos(janela));
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}

		/// <summary>
		/// Job: Incluir suggests the next code; a missing description is refused; OK saves the place,
		/// listed at once and read back after a restart; typing an existing code opens that place.
		/// </summary>
		[Fact]
		public void IncluiLocal()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPLocalRecarga.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				// With codes 1 and 2 present the suggested code is 3; once 3 is saved the form
				// suggests 4.
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				// ClicaOk returns the messages shown; a non-empty list means OK refused and
				// nothing was saved.
				Assert.Equal(new[] { "Campo \"Descrição\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "descricaoTextBox", "Lotérica da Praça");
				Apoio.Campo<TipoRedeRecargaComboBox>(janela, "redeRecargaComboBox").TipoLocalRedeSelecionado = TipoRedeRecarga.Lotericas;
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "2", "3" }, Codigos(janela));
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				// Typing a code that already exists loads that place into the form instead of
				// keeping a new one.
				Apoio.Digita(janela, "codigoTextBox", "2");
				Assert.Equal("Agência Centro", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
			});
			// A second run reads the data afresh, so the checks below see only what the first run
			// wrote.
			Apoio.Programa(global::FPLocalRecarga.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				LocalRecarga local = Apoio.Registros<LocalRecarga>(janela).Single(l => l.Codigo == 3);
				Assert.Equal(new object[] { "Lotérica da Praça", TipoRedeRecarga.Lotericas }, new object[] { local.Descricao, local.TipoRedeRecarga });
			});
		}

		/// <summary>Job: Novo Código refuses zero and another place's code, and renumbers the place (same id).</summary>
		[Fact]
		public void RenumeraLocal()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPLocalRecarga.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((LocalRecarga)r).Codigo == 2);
				Apoio.Digita(janela, "novoCodigoTextBox", "0");
				Assert.Equal(new[] { "Campo \"Novo Código\" não pode ser 0 (zero)." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "novoCodigoTextBox", "1");
				Assert.Equal(new[] { "Este código de local de recarga já existe." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "novoCodigoTextBox", "8");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "8" }, Codigos(janela));
				// Renumbering changes Codigo only: the record that had code 2 keeps Id 2.
				Assert.Equal(2, Apoio.Registros<LocalRecarga>(janela).Single(l => l.Codigo == 8).Id);
			});
		}

		/// <summary>Job: Excluir removes the place from the data and from the list.</summary>
		[Fact]
		public void ExcluiLocal()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPLocalRecarga.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((LocalRecarga)r).Codigo == 1);
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
				Assert.Equal(new[] { "2" }, Codigos(janela));
			});
			// Read after the run ends, straight from the file, which shows that the deletion
			// reached disk and not only the grid.
			Assert.Equal(new[] { "2" }, XDocument.Load(Path.Combine(dados, "0001", "locaisRecarga.xml")).Root.Elements().Select(e => (string)e.Attribute("codigo")));
		}
	}
}
