using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPRat
{
	public class RateioTests
	{
		/// <summary>
		/// Job: with only one of the six permissions the window opens on the sample company's
		/// allocation; Configurar Lista, Sobre, Copiar/Recortar/Colar, Limpar, Incluir, Atualizar after
		/// a change behind the program's back, Excluir (asked, for good) and Fechar Empresa; without
		/// any of them the company is refused.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			string usuarios = Path.Combine(dados, "0001", "usuarios.xml");
			XDocument permissoes = XDocument.Load(usuarios);
			permissoes.Descendants("permissao").Where(p => (string)p.Attribute("modulo") == "OrganizacionalPessoal" && (string)p.Attribute("tipo") != "RateioExportacao").Remove();
			permissoes.Save(usuarios);
			string arquivo = Path.Combine(dados, "0001", "rateiosCC.xml");
			Apoio.Programa(global::FPRat.EntryPoint.Main, janela =>
			{
				Assert.Empty(Apoio.AbreEmpresa(janela));
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(new[] { "2", "Bruno Lima", "01/2026", "12/2026" }, grade.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Assert.Equal("Sobre Rateios", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Apoio.Seleciona(janela, "wkGrid", r => ((RateioCC)r).Id == 1);
				Assert.Equal(new[] { "1/2: 60", "1/3: 40" }, Tela.Itens(janela));
				Assert.Equal("Bruno Lima", Apoio.Campo<Label>(janela, "funcionarioDescricaoLabel").Text);
				TextBox inicial = Apoio.Campo<TextBox>(janela, "competenciaIniTextBox");
				TextBox final = Apoio.Campo<TextBox>(janela, "competenciaFimTextBox1");
				inicial.Focus();
				inicial.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				final.Focus();
				final.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("01/2026", final.Text);
				final.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("", final.Text);
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("01/2026", final.Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Assert.Empty(Tela.Itens(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((RateioCC)r).Id == 1);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("Inclusão", Apoio.Campo<Label>(janela, "acaoLabel").Text);
				Assert.Empty(Tela.Itens(janela));

				XDocument rateios = XDocument.Load(arquivo);
				rateios.Root.Add(XElement.Parse("<rateioCC id=\"2\" idFuncionario=\"1\" competenciaInicial=\"03/2025\" competenciaFinal=\"\" />"));
				rateios.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "1 03/2025-00/0000", "2 01/2026-12/2026" }, Tela.Lista(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((RateioCC)r).Id == 1);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este rateio?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Assert.Equal(new[] { "1 03/2025-00/0000" }, Tela.Lista(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.Rows.Count);
			});
			Assert.Equal(new[] { "2" }, XDocument.Load(arquivo).Root.Elements().Select(e => (string)e.Attribute("id")));

			permissoes.Descendants("permissao").Where(p => (string)p.Attribute("modulo") == "OrganizacionalPessoal").Remove();
			permissoes.Save(usuarios);
			Apoio.Programa(global::FPRat.EntryPoint.Main, janela =>
				Assert.Equal(new[] { "O usuário não possui permissão de acesso a este módulo." }, Apoio.AbreEmpresa(janela)));
		}

		/// <summary>
		/// Job: a new allocation of employee 1 from 01/2026 to 06/2026; leaving the cost centre
		/// suggests 100% for the item, and for its second line what is left (30%); OK saves it and
		/// the program started again reads it back.
		/// </summary>
		[Fact]
		public void IncluiSugereEGrava()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				Apoio.Digita(janela, "competenciaIniTextBox", "01/2026");
				Apoio.Digita(janela, "competenciaFimTextBox1", "06/2026");
				Tela.Linha(janela, "1", "2");
				Assert.Equal("100,00", Tela.Percentual(janela));
				Apoio.Digita(janela, "percentualTextBox", "70");
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));
				Tela.Linha(janela, "1", "3");
				Assert.Equal("30,00", Tela.Percentual(janela));
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Tela.Programa(janela =>
			{
				Assert.Equal(new[] { "1 01/2026-06/2026", "2 01/2026-12/2026" }, Tela.Lista(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((RateioCC)r).IdFuncionario == 1);
				Assert.Equal(new[] { "1/2: 70", "1/3: 30" }, Tela.Itens(janela));
			});
		}

		/// <summary>
		/// The rules of Alocação on the sample allocation (item 1: 60% and 40%): a cost centre
		/// and a percentage are required (the suggestion leaves 0% once the item is full), one line
		/// per item and cost centre, no more than 100% per item; a line changed keeps its own cost
		/// centre, and Remover takes a line out. Refused lines leave the list as it was.
		/// </summary>
		[Fact]
		public void RegrasDaAlocacao()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Apoio.Seleciona(janela, "wkGrid", r => ((RateioCC)r).Id == 1);
				Tela.Linha(janela, "1", "");
				Assert.Equal(new[] { "Centro de custo deve ser informado." }, Apoio.Clica(janela, "adicionarButton"));
				Tela.Linha(janela, "1", "5");
				Assert.Equal(new[] { "Percentual deve ser informado." }, Apoio.Clica(janela, "adicionarButton"));
				Tela.Linha(janela, "1", "2", "10");
				Assert.Equal(new[] { "Centro de custo já existe." }, Apoio.Clica(janela, "adicionarButton"));
				Tela.Linha(janela, "1", "5", "10");
				Assert.Equal(new[] { "Percentual total deve ser igual a 100%." }, Apoio.Clica(janela, "adicionarButton"));
				Assert.Equal(new[] { "1/2: 60", "1/3: 40" }, Tela.Itens(janela));

				Apoio.Seleciona(janela, "gridItemsRateio", r => ((ItemRateioCC)r).IdCentroCusto == 3);
				Apoio.Digita(janela, "percentualTextBox", "30");
				Assert.Empty(Apoio.Clica(janela, "alterarButton"));
				Tela.Linha(janela, "1", "5");
				Assert.Equal("10,00", Tela.Percentual(janela));
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));
				Assert.Equal(new[] { "1/2: 60", "1/3: 30", "1/5: 10" }, Tela.Itens(janela));
				Apoio.Seleciona(janela, "gridItemsRateio", r => ((ItemRateioCC)r).IdCentroCusto == 2);
				Assert.Empty(Apoio.Clica(janela, "removerButton"));
				Assert.Equal(new[] { "1/3: 30", "1/5: 10" }, Tela.Itens(janela));
			});
		}

		/// <summary>
		/// Job: the Data tree lists every allocation at its root, a year's (01 to 13) or a month's
		/// below it; the employee tree lists an employee's within the viewing period (01/2024 to
		/// 12/2026), so his allocation of 2023 is left out.
		/// </summary>
		[Fact]
		public void ArvoresDeDataEEmpregado()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "rateiosCC.xml");
			XDocument rateios = XDocument.Load(arquivo);
			rateios.Root.Add(XElement.Parse("<rateioCC id=\"2\" idFuncionario=\"1\" competenciaInicial=\"03/2025\" competenciaFinal=\"05/2025\" />"),
				XElement.Parse("<rateioCC id=\"3\" idFuncionario=\"1\" competenciaInicial=\"01/2023\" competenciaFinal=\"12/2023\" />"));
			rateios.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.No(janela, "competenciaTreeView", "2025");
				Assert.Equal(new[] { "1 03/2025-05/2025" }, Tela.Lista(janela));
				Tela.No(janela, "competenciaTreeView", "06/2025");
				Assert.Empty(Tela.Lista(janela));
				Tela.No(janela, "competenciaTreeView", "12/2026");
				Assert.Equal(new[] { "2 01/2026-12/2026" }, Tela.Lista(janela));
				Tela.No(janela, "competenciaTreeView", "Competências");
				Assert.Equal(3, Tela.Lista(janela).Length);
				Tela.No(janela, "funcionarioTreeView", "1 - Ana Souza");
				Assert.Equal(new[] { "1 03/2025-05/2025" }, Tela.Lista(janela));
			});
		}

		/// <summary>
		/// The sample's allocation exported and imported into the shipped company 0002, which has none of its cost
		/// centres: the line is refused, and no allocation is listed for the screen to show.
		/// </summary>
		[Fact]
		public void ImportarRecusaCentroDeCustoQueAEmpresaNaoTem()
		{
			string arquivo = Path.Combine(Apoio.NovosDados(), "rateios.txt");
			Tela.Programa(janela =>
			{
				Apoio.ImportaExporta(janela, "arquivoExportacaoMenuItem", arquivo, "exportarButton");
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoAbrirEmpresaMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<ListBox>(dialogo, "empresasListBox").SelectedIndex = 1;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Apoio.Processa();
				Assert.Equal("0 registro(s) importado(s), 1 com erro." + Environment.NewLine + "Linha 2: Centro de custo deve ser informado.",
					Apoio.ImportaExporta(janela, "arquivoImportacaoMenuItem", arquivo, "importarButton"));
				Assert.Empty(Tela.Lista(janela));
			});
		}

		/// <summary>
		/// Job: Exportar writes the sample allocation; Importar reads it into a second company, and
		/// refuses a line whose item passes 100%.
		/// </summary>
		[Fact]
		public void ExportaEImportaEmOutraEmpresa()
		{
			string dados = Apoio.NovosDados();
			string outra = Path.Combine(dados, "0002");
			Apoio.NovaEmpresa(dados, "0002");
			foreach (string nome in new[] { "funcionarios.xml", "eventos.xml", "centrosCusto.xml", "periodoMovimentacao.xml", "usuarios.xml", "filiais.xml" })
				File.Copy(Path.Combine(dados, "0001", nome), Path.Combine(outra, nome));
			File.WriteAllText(Path.Combine(outra, "empresa.xml"), "<empresa codigo=\"0002\" nome=\"Empresa Dois Ltda\" modulos=\"Folha\" />");
			string arquivo = Path.Combine(dados, "rateios.txt");
			Tela.Programa(janela =>
			{
				Assert.Equal("1 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "arquivoExportacaoMenuItem", arquivo, "exportarButton"));
				string[] linhas = File.ReadAllLines(arquivo);
				File.WriteAllLines(arquivo, linhas.Concat(new[] { linhas[1].Replace("40", "50") }));

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoAbrirEmpresaMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<ListBox>(dialogo, "empresasListBox").SelectedIndex = 1;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Apoio.Processa();
				Assert.Equal("0002", RadarInstance.EmpresaAtual.Empresa);
				Assert.Empty(Tela.Lista(janela));
				Assert.Equal("1 registro(s) importado(s), 1 com erro." + Environment.NewLine + "Linha 3: Percentual total deve ser igual a 100%.",
					Apoio.ImportaExporta(janela, "arquivoImportacaoMenuItem", arquivo, "importarButton"));
				Assert.Equal(new[] { "2 01/2026-12/2026" }, Tela.Lista(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((RateioCC)r).IdFuncionario == 2);
				Assert.Equal(new[] { "1/2: 60", "1/3: 40" }, Tela.Itens(janela));
			});
		}
	}
}
