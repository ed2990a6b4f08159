using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFAfast
{
	public class RegrasTests
	{
		/// <summary>Job: maternity suggests 120 days from its start and the return on the next working day; the time away is shown.</summary>
		[Fact]
		public void SugereTerminoERetorno()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 1, 5, new DateTime(2026, 8, 3));
				Assert.Equal(Tela.Data(2026, 11, 30), Tela.Texto(janela, "dataTerminoTextBox"));
				Assert.Equal(Tela.Data(2026, 12, 1), Tela.Texto(janela, "dataRetornoTextBox"));
				Assert.Equal("120 dia(s)", Tela.Texto(janela, "labelDiasAfastado"));
			});
		}

		/// <summary>Job: passing through the start of a stored leave whose type suggests no end keeps its end, on screen and saved.</summary>
		[Fact]
		public void InicioSemSugestaoMantemTermino()
		{
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Apoio.Seleciona(janela, "wkGrid", r => ((Afastamento)r).Id == 2);
				Apoio.Digita(janela, "dataInicioTextBox", Tela.Data(2026, 3, 10));
				Assert.Equal(Tela.Data(2026, 3, 12), Tela.Texto(janela, "dataTerminoTextBox"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			XElement afastamento = XDocument.Load(Path.Combine(dados, "0001", "afastamentos.xml")).Root.Elements().Single(e => (string)e.Attribute("codigo") == "2");
			Assert.Equal("2026-03-12T00:00:00", (string)afastamento.Attribute("termino"));
		}

		/// <summary>
		/// Job: a leave over another of the employee is refused, but maternity over vacation is
		/// saved and suspends it; a start after the dismissal is refused.
		/// </summary>
		[Fact]
		public void RecusaSobreposicaoEDemitido()
		{
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 2, 6, new DateTime(2026, 3, 11));
				Assert.Equal(new[] { "Já existe outro afastamento definido para o empregado '2 - Bruno Lima' no mesmo período com código '03/2026-000002'" }, Apoio.ClicaOk(janela));
				Tela.Novo(janela, 1, 5, new DateTime(2026, 1, 20));
				Assert.Empty(Apoio.ClicaOk(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((Afastamento)r).Id == 1);
				Assert.True(Apoio.Campo<Control>(janela, "suspensaoFeriasUserControl").Visible);
				Assert.Equal("05/01/2026 a 19/01/2026 - 15 dias / 20/05/2026 a 03/06/2026 - 15 dias", Apoio.Campo<Label>(Apoio.Campo<Control>(janela, "suspensaoFeriasUserControl"), "gozoFeriasLabel").Text);
			});
			string arquivo = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument funcionarios = XDocument.Load(arquivo);
			funcionarios.Root.Elements().Single(e => (string)e.Attribute("id") == "2").SetAttributeValue("demissao", "2026-09-30T00:00:00");
			funcionarios.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 2, 6, new DateTime(2026, 10, 5));
				Assert.Equal(new[] { "Não é possível lançar um afastamento posterior à data de demissão (30/09/2026) do empregado" }, Apoio.ClicaOk(janela));
			});
		}

		/// <summary>Job: the overlap counts for a dismissed employee too: Diego's (dismissed 30/09/2026) second illness leave over his first is refused.</summary>
		[Fact]
		public void RecusaSobreposicaoDeDemitido()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 4, 6, new DateTime(2026, 9, 1));
				Assert.Empty(Apoio.ClicaOk(janela));
				Tela.Novo(janela, 4, 6, new DateTime(2026, 9, 5));
				Assert.Equal(new[] { "Já existe outro afastamento definido para o empregado '4 - Diego Ramos' no mesmo período com código '09/2026-000006'" }, Apoio.ClicaOk(janela));
			});
		}

		/// <summary>Job: maternity is refused for an employee in a construction-site cost centre.</summary>
		[Fact]
		public void RecusaMaternidadeEmObra()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "centrosCusto.xml");
			XDocument centros = XDocument.Load(arquivo);
			centros.Root.Add(new XElement("centroCusto", new XAttribute("id", 90), new XAttribute("codigo", 90), new XAttribute("classificacao", "09"),
				new XAttribute("nome", "Obra"), new XAttribute("tipo", "Analitico"), new XAttribute("caracteristica", "Obra")));
			centros.Save(arquivo);
			arquivo = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument funcionarios = XDocument.Load(arquivo);
			funcionarios.Root.Elements().First().SetAttributeValue("centroCusto", 90);
			funcionarios.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 1, 5, new DateTime(2026, 8, 3));
				Assert.Equal(new[] { "Para afastamento de Licença Maternidade a empregada não pode estar alocada em centro de custo do tipo Obra de Construção Civil" }, Apoio.ClicaOk(janela));
				Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, Tela.Lista(janela));
			});
		}

		/// <summary>Job: OK on a work accident asks the CAT, on an illness over 15 days the Aux. Doença request; both are saved with the leave.</summary>
		[Fact]
		public void PedeCATERequerimentoNoOK()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "situacao.xml");
			XDocument situacoes = XDocument.Load(arquivo);
			situacoes.Root.Add(new XElement("situacao", new XAttribute("id", 23), new XAttribute("codigo", 23), new XAttribute("descricao", "Doença mais de 15 dias"),
				new XAttribute("tipoSituacao", "DoencaMais15Dias"), new XAttribute("geraRBI", "true")));
			situacoes.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 2, 7, new DateTime(2026, 8, 3));
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "descricaoTextBox").Text = "Queda da escada";
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Tela.Novo(janela, 1, 23, new DateTime(2026, 9, 1));
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
				{
					Apoio.Campo<TextBox>(dialogo, "cidTextBox").Text = "m54";
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
			});
			XElement[] afastamentos = XDocument.Load(Path.Combine(dados, "0001", "afastamentos.xml")).Root.Elements().ToArray();
			Assert.Equal("2", (string)afastamentos[5].Attribute("idCAT"));
			Assert.Equal("Queda da escada", (string)XDocument.Load(Path.Combine(dados, "0001", "cats.xml")).Root.Elements().Single(e => (string)e.Attribute("id") == "2").Attribute("descricao"));
			Assert.Equal("1", (string)afastamentos[6].Attribute("idReqBeneficio"));
			Assert.Equal("M54", (string)XDocument.Load(Path.Combine(dados, "0001", "requerimentosBeneficio.xml")).Root.Element("requerimento").Attribute("cid"));
		}

		/// <summary>Job: a termination leave sets the employee's dismissal date; deleting it clears the date.</summary>
		[Fact]
		public void RescisaoDemiteEExclusaoReadmite()
		{
			string dados = Apoio.NovosDados();
			Func<string> demissao = () => (string)XDocument.Load(Path.Combine(dados, "0001", "funcionarios.xml")).Root.Elements().Single(e => (string)e.Attribute("id") == "2").Attribute("demissao");
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, 2, 8, new DateTime(2026, 10, 1));
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal("2026-10-01T00:00:00", demissao());
				Apoio.Seleciona(janela, "wkGrid", r => ((Afastamento)r).Id == 6);
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Assert.Null(demissao());
			});
		}

		/// <summary>Job: Exportar writes the leaves to a file; Importar reads a line of it back as a new leave.</summary>
		[Fact]
		public void ExportaEImporta()
		{
			string arquivo = Path.Combine(Apoio.NovosDados(), "afastamentos.txt");
			Tela.Programa(janela =>
			{
				Apoio.ImportaExporta(janela, "arquivoExportacaoMenuItem", arquivo, "exportarButton");
				string[] linhas = File.ReadAllLines(arquivo);
				Assert.Equal(6, linhas.Length);
				Assert.StartsWith("2;6;", linhas[3]);
				File.WriteAllLines(arquivo, new[] { linhas[0], linhas[3].Replace("2026-05-0", "2026-11-0").Replace("/05/2026", "/11/2026") });
				string resultado = Apoio.ImportaExporta(janela, "arquivoImportacaoMenuItem", arquivo, "importarButton");
				Tela.No(janela, "dataTreeView", "Datas");
				Assert.StartsWith("1 registro(s) importado(s)", resultado);
				Afastamento importado = Apoio.Registros<Afastamento>(janela).Single(a => a.Id == 6);
				Assert.Equal(new DateTime(2026, 11, 4), importado.Inicio.Date);
				Assert.Equal(2u, importado.IdFuncionario);
			});
		}
	}
}
