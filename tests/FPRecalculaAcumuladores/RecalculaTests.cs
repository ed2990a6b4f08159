using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPRecalculaAcumuladores
{
	/// <summary>The recalculations of FPRecalculaAcumuladores on the sample company's calculated November (calculation 1) and December (calculation 3).</summary>
	public class RecalculaTests
	{
		private static void Programa(Action<Form> roteiro, string competenciaFinal = "11/2026")
		{
			Apoio.Programa(global::FPRecalculaAcumuladores.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(Apoio.Campo<TextBox>(janela, "competenciaInicialTextBox"), "11/2026");
				Apoio.Digita(Apoio.Campo<TextBox>(janela, "competenciaFinalTextBox"), competenciaFinal);
				roteiro(janela);
			});
		}

		private static void Marca(Form janela, string lista, object valor)
		{
			CheckedListBox marcados = Apoio.Campo<CheckedListBox>(janela, lista);
			marcados.SetItemChecked(marcados.Items.IndexOf(valor), true);
		}

		private static decimal Valor(XElement elemento, string atributo)
		{
			return decimal.Parse((string)elemento.Attribute(atributo), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Recalcular Informações da Folha, from 11/2026 to 12/2026, runs the items of each Mensal
		/// calculation through their rules and writes each month's totals to its file (fopa1126.xml,
		/// fopa1226.xml): Ana's salary and bonus as proventos, INSS and IRRF as descontos, the FGTS among
		/// the others; the health plan, of no rule, only in the total of descontos. Elisa's December: salary, 1% bonus.
		/// </summary>
		[Fact]
		public void RecalculaInformacoesDaFolha()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.Campo<TipoFolhaComboBox>(janela, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.Mensal;
				Assert.Equal(new[] { "Recalcular Informações da Folha concluído com sucesso." }, Apoio.Clica(janela, "recalculaFolhaInfoButton"));
			}, "12/2026");
			foreach (string mes in new[] { "11", "12" })
			{
				XElement[] infos = XElement.Load(Path.Combine(dados, "0001", "fopa" + mes + "26.xml")).Elements("info").Where(i => (string)i.Attribute("idFuncionario") == "1").ToArray();
				Func<string, string, decimal> valor = (tipo, valorTipo) => infos.Where(i => (string)i.Attribute("tipo") == tipo).Elements("valor")
					.Where(v => (string)v.Attribute("tipo") == valorTipo).Sum(v => Valor(v, "valor"));
				Assert.Equal(new[] { 4210m, 1048.05m, 0m, 336.80m }, new[] { "TotalProventos", "TotalDescontos", "TotalVantagens", "TotalOutros" }.Select(t => valor("TotalProventosDescontosVantagensOutros", t)));
				Assert.Equal(new[] { 4000m, 210m, 548.05m }, new[] { valor("Remuneracao", "Proventos"), valor("RendimentoPorTempo", "Proventos"), valor("Tributos", "Descontos") });
				Assert.All(infos, i => Assert.Equal(mes == "11" ? "1" : "3", (string)i.Attribute("idCalculo")));
			}
			XElement[] elisa = XElement.Load(Path.Combine(dados, "0001", "fopa1226.xml")).Elements("info").Where(i => (string)i.Attribute("idFuncionario") == "5").ToArray();
			Assert.Equal(new[] { 2900m, 29m }, new[] { "Remuneracao", "RendimentoPorTempo" }.Select(tipo => elisa.Where(i => (string)i.Attribute("tipo") == tipo).Elements("valor").Sum(v => Valor(v, "valor"))));
		}

		/// <summary>
		/// Recalcular Informações da Folha skips a sheet whose employee can no longer be read (Elisa's
		/// December sheet names employee 9, not registered) and still writes the other employees' totals.
		/// </summary>
		[Fact]
		public void RecalculaInformacoesSemOEmpregadoDeUmaFolha()
		{
			string dados = Apoio.NovosDados();
			string folhas = Path.Combine(dados, "0001", "folhasFuncionario.xml");
			XElement raiz = XElement.Load(folhas);
			raiz.Elements("folha").Single(f => (string)f.Attribute("id") == "13").SetAttributeValue("idFuncionario", "9");
			raiz.Save(folhas);
			Programa(janela =>
			{
				Apoio.Campo<TipoFolhaComboBox>(janela, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.Mensal;
				Assert.Equal(new[] { "Recalcular Informações da Folha concluído com sucesso." }, Apoio.Clica(janela, "recalculaFolhaInfoButton"));
			}, "12/2026");
			XElement[] infos = XElement.Load(Path.Combine(dados, "0001", "fopa1226.xml")).Elements("info").ToArray();
			Assert.Equal(new[] { "1", "2" }, infos.Select(i => (string)i.Attribute("idFuncionario")).Distinct().OrderBy(f => f));
		}

		/// <summary>
		/// Recalcular Centro de Custo splits Bruno's provision of November as his pay was: cost
		/// centre 5's overtime its share, the rest in his own (Diretoria, 2); he is dismissed and his
		/// branch inactive, and still split. The split goes to focc1126.xml in place of his earlier
		/// one; the other employees' stay.
		/// </summary>
		[Fact]
		public void RecalculaCentroDeCustoDasProvisoes()
		{
			string dados = Apoio.NovosDados();
			new XElement("provisoes", new XElement("provisao", new XAttribute("competencia", "11/2026"), new XAttribute("idFuncionario", 2), new XAttribute("idValorContabil", 1), new XAttribute("valor", "300.00")))
				.Save(Path.Combine(dados, "0001", "provisoes.xml"));
			string funcionarios = Path.Combine(dados, "0001", "funcionarios.xml");
			XElement raiz = XElement.Load(funcionarios);
			raiz.Elements("funcionario").Single(f => (string)f.Attribute("id") == "2").SetAttributeValue("demissao", "2026-11-30T00:00:00");
			raiz.Save(funcionarios);
			string filiais = Path.Combine(dados, "0001", "filiais.xml");
			raiz = XElement.Load(filiais);
			raiz.Elements("filial").Single(f => (string)f.Attribute("id") == "1").SetAttributeValue("inativa", "true");
			raiz.Save(filiais);
			Programa(janela =>
			{
				Marca(janela, "tiposInformacaoListBox", global::FPRecalculaAcumuladores.TipoInformacao.Provisao);
				Assert.Equal(new[] { "Recalcular Centro de Custo concluído com sucesso." }, Apoio.Clica(janela, "recalculaCentroCustoButton"));
			});
			ILookup<string, XElement> porFuncionario = XElement.Load(Path.Combine(dados, "0001", "focc1126.xml")).Elements("provisao").ToLookup(p => (string)p.Attribute("idFuncionario"));
			XElement[] rateio = porFuncionario["2"].ToArray();
			Assert.Equal(new[] { "2=280.57", "5=19.43" }, rateio.OrderBy(p => (string)p.Attribute("idCentroCusto")).Select(p => (string)p.Attribute("idCentroCusto") + "=" + Valor(p, "valor").ToString(CultureInfo.InvariantCulture)));
			Assert.Equal(new[] { "1", "2", "5" }, porFuncionario.Select(g => g.Key).OrderBy(f => f));
		}

		/// <summary>
		/// Recalcular Acumuladores computes the accumulators chosen again from each sheet's items and
		/// saves them with the sheet: Ana's FGTS base, spoilt in the file, is 4210 again with its base
		/// and value kept; her INSS and IRRF keep their bases and values (the items add to the totals' names).
		/// </summary>
		[Fact]
		public void RecalculaAcumuladoresDaFolha()
		{
			string dados = Apoio.NovosDados();
			string folhas = Path.Combine(dados, "0001", "folhasFuncionario.xml");
			XElement raiz = XElement.Load(folhas);
			raiz.Elements("folha").First().Elements("totalizador").Single(t => (string)t.Attribute("tipo") == "FGTS1").SetAttributeValue("acumulado", "1");
			raiz.Save(folhas);
			Programa(janela =>
			{
				foreach (TipoAcumulador tipo in new[] { TipoAcumulador.INSS, TipoAcumulador.IRRF, TipoAcumulador.FGTS1 })
					Marca(janela, "tiposAcumuladorListBox", tipo);
				Assert.Equal(new[] { "Recalcular Acumuladores concluído com sucesso." }, Apoio.Clica(janela, "recalculaAcumuladoresButton"));
			});
			XElement ana = XElement.Load(folhas).Elements("folha").First();
			Func<string, decimal[]> totalizador = tipo => new[] { "acumulado", "base", "valor" }.Select(a => Valor(ana.Elements("totalizador").Single(t => (string)t.Attribute("tipo") == tipo), a)).ToArray();
			Assert.Equal(new[] { 4210m, 4210m, 336.80m }, totalizador("FGTS1"));
			Assert.Equal(new[] { 4210m, 4210m, 399.00m }, totalizador("INSS"));
			Assert.Equal(new[] { 4210m, 3621.41m, 149.05m }, totalizador("IRRF"));
		}

		/// <summary>
		/// Consistir Valores RAIS compares the company's RAIS of 2026 with its payroll: Bruno's
		/// November differs, and raisdif.txt, beside the path given, shown in the program, says so.
		/// </summary>
		[Fact]
		public void ConsisteValoresRais()
		{
			string dados = Apoio.NovosDados();
			string[] mostrado = null;
			Programa(janela =>
			{
				Apoio.Campo<TextBox>(janela, "anoBaseTextBox").Text = "2026";
				Apoio.Campo<TextBox>(janela, "caminhoTextBox").Text = Path.Combine(dados, "RAIS2026.txt");
				List<string> mensagens = Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "consisteValoresRaisButton").PerformClick(), dialogo =>
				{
					// The WaitForm, open meanwhile, is left alone.
					if (!dialogo.Controls.OfType<TextBox>().Any())
						return;
					mostrado = dialogo.Controls.OfType<TextBox>().Single().Lines.Where(l => l.Length > 0).ToArray();
					dialogo.Close();
				});
				Assert.Equal(new[] { "Consistir Valores RAIS concluído com sucesso." }, mensagens);
			});
			string linha = File.ReadAllLines(Path.Combine(dados, "raisdif.txt")).Single();
			Assert.StartsWith("Empresa 0001 - 2 - Bruno Lima - 11/2026: RAIS " + 3100m.ToString("N2") + ", folha " + 3143.64m.ToString("N2"), linha);
			Assert.Equal(new[] { linha }, mostrado);
		}
	}
}
