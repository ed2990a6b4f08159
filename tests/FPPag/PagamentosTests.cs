using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPPag
{
	public class PagamentosTests
	{
		private static uint[] Ids(Form janela)
		{
			return Apoio.Registros<PagtoTerceiro>(janela).Select(p => p.Id).ToArray();
		}

		/// <summary>
		/// Job: the tree's root lists the sample payments; a month or a day of the tree narrows
		/// the list; a row chosen shows its fields, Limpar empties them, Excluir deletes the payment
		/// for good; Sobre; Fechar Empresa empties the list.
		/// </summary>
		[Fact]
		public void ComandosEArvore()
		{
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				TreeView arvore = Tela.Raiz(janela);
				Assert.Equal(new uint[] { 1, 2 }, Ids(janela));
				TreeNode dia = Tela.No(arvore, Tela.Data(2026, 5, 12));
				arvore.SelectedNode = dia;
				Apoio.Processa();
				Assert.Equal(new uint[] { 2 }, Ids(janela));
				arvore.SelectedNode = dia.Parent;
				Apoio.Processa();
				Assert.Equal(new uint[] { 1, 2 }, Ids(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((PagtoTerceiro)r).Id == 1);
				Assert.Equal(new[] { "101", "2.000,00" }, new[] { Apoio.Campo<TextBox>(janela, "numeroRPATextBox").Text, Apoio.Campo<TextBox>(janela, "valorBrutoTextBox").Text });
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "numeroRPATextBox").Text);
				Apoio.Seleciona(janela, "wkGrid", r => ((PagtoTerceiro)r).Id == 1);
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
				Assert.Equal(new uint[] { 2 }, Ids(janela));

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Pagamentos", sobre.Text);
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.Empty(Ids(janela));
			});
			Assert.Equal(new[] { "2" }, XDocument.Load(Path.Combine(dados, "0001", "pagamentosTerceiros.xml")).Root.Elements().Select(e => (string)e.Attribute("id")));
		}

		/// <summary>
		/// Job: a payment of 5.000,00 to individual contributor 13 (the CPF of 9, whose other
		/// employment withheld 330,00 on 3.000,00 from 03/2025): INSS base 5.000,00, earlier base
		/// 3.000,00 and value 330,00, limited base 8.000,00 at the ceiling's rate 14% = 1.120,00
		/// less 330,00 = 790,00; IRRF base 5.000,00 less two dependants (379,18) and the INSS =
		/// 3.830,82, 22,5% less 675,49 = 186,44; net 4.023,56; saved and read back.
		/// </summary>
		[Fact]
		public void ContribuinteIndividualCalculaEGrava()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Assert.Empty(Tela.Novo(janela, "1", "13", "1", "300", Tela.Data(2026, 6, 10), Tela.Data(2026, 6, 15), "5.000,00"));
				Assert.True(Apoio.Campo<UserControl>(janela, "contribIndivUserControl").Visible);
				Assert.Equal(new[] { "5.000,00", "3.000,00", "330,00", "8.000,00", "14,00", "790,00", "3.830,82", "379,18", "22,50", "186,44", "4.023,56" },
					Tela.Textos(janela, "contribIndivUserControl", "inssBaseTextBox", "inssBaseAnteriorTextBox", "inssValorAnteriorTextBox", "inssBaseLimiteTextBox", "inssAliquotaTextBox", "inssValorTextBox",
						"irrfBaseTextBox", "dependentesTextBox", "irrfAliquotaTextBox", "irrfValorTextBox", "valorLiquidoTextBox"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				PagtoTerceiroContribIndiv pagto = Apoio.Registros<PagtoTerceiro>(janela).OfType<PagtoTerceiroContribIndiv>().Single(p => p.NumeroRPA == "300");
				Assert.Equal(new object[] { (ushort)13, 5000m, 790m, 8000m, 3830.82m, 186.44m, 4023.56m },
					new object[] { pagto.IdTerceiro, pagto.ValorBruto, pagto.INSSValor.Vlr, pagto.INSSBaseLimitado, pagto.IRRFBase.Vlr, pagto.IRRFValor.Vlr, pagto.ValorLiquido });
			});
		}

		/// <summary>
		/// Job: a goods carrier (category 711, fretista): the INSS base is 20% of the gross, 1.000,00
		/// of 5.000,00, at 14% = 140,00; the taxable income 10%, 500,00; the other entities 2,5% on
		/// 20% of the gross.
		/// </summary>
		[Fact]
		public void TransportadorReduzBases()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Tela.Novo(janela, "1", "16", "1", "310", Tela.Data(2026, 6, 10), Tela.Data(2026, 6, 15), "5.000,00");
				PagtoTerceiroContribIndiv pagto = (PagtoTerceiroContribIndiv)Editado(janela);
				Assert.Equal(new[] { 1000m, 140m, 500m, 360m, 1000m, 2.5m },
					new[] { pagto.INSSBase.Vlr, pagto.INSSValor.Vlr, pagto.RendimentosTributaveis.Vlr, pagto.IRRFBase.Vlr, pagto.OutrasEntidadesBase.Vlr, pagto.OutrasEntidadesAliquota.Vlr });
			});
		}

		/// <summary>
		/// Job: F4 on the alimony opens the values by dependant; 500,00 to a dependant lowers the
		/// IRRF base of the contributor's payment to 3.330,82 (15% less 394,16 = 105,46); a later
		/// payment of the month shows the values read-only.
		/// </summary>
		[Fact]
		public void PensaoAlimenticiaRecalculaIRRF()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Tela.Novo(janela, "1", "13", "1", "300", Tela.Data(2026, 6, 10), Tela.Data(2026, 6, 15), "5.000,00");
				UserControl painel = Apoio.Campo<UserControl>(janela, "contribIndivUserControl");
				Apoio.ComDialogos(() => Apoio.Chama(painel, "BotaoEstendido_Click", null, EventArgs.Empty), dialogo =>
				{
					Apoio.Campo<ComboBox>(dialogo, "dependenteComboBox").SelectedItem = "Clara Vieira";
					Apoio.Campo<TextBox>(dialogo, "valorTextBox").Text = "500,00";
					Apoio.Campo<Button>(dialogo, "adicionarButton").PerformClick();
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Apoio.Processa();
				Assert.Equal(new[] { "500,00", "3.330,82", "15,00", "105,46" }, Tela.Textos(janela, "contribIndivUserControl", "pensaoAlimenticiaValorTextBox", "irrfBaseTextBox", "irrfAliquotaTextBox", "irrfValorTextBox"));
				Assert.Empty(Apoio.ClicaOk(janela));
				Tela.Novo(janela, "1", "13", "1", "301", Tela.Data(2026, 6, 20), Tela.Data(2026, 6, 25), "1.000,00");
				Apoio.ComDialogos(() => Apoio.Chama(painel, "BotaoEstendido_Click", null, EventArgs.Empty), dialogo =>
				{
					Assert.False(Apoio.Campo<Button>(dialogo, "adicionarButton").Enabled);
					dialogo.Close();
				});
			});
		}

		/// <summary>Job: the third party's kind shows its panel: a cooperative's, a rural producer's, an individual contributor's.</summary>
		[Fact]
		public void TipoDoTerceiroMostraPainel()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Tela.Novo(janela, "1", "14", "1", "", Tela.Data(2026, 6, 10), Tela.Data(2026, 6, 15), "1.000,00");
				Assert.Equal(new[] { true, false, false }, Tela.Paineis(janela));
				Apoio.Digita(janela, "terceiroTextBox", "15");
				Assert.Equal(new[] { false, false, true }, Tela.Paineis(janela));
				Apoio.Digita(janela, "terceiroTextBox", "13");
				Assert.Equal(new[] { false, true, false }, Tela.Paineis(janela));
			});
		}

		private static PagtoTerceiro Editado(Form janela)
		{
			return (PagtoTerceiro)((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.Selecionados[0].Editado;
		}

		/// <summary>
		/// Job: a cooperative's payment of 10.000,00 in branch 1 (GPS rate 15%, special
		/// retirement): INSS base 10.000,00 at 15%, the 15, 20 and 25-year rates 24, 22 and 20; a
		/// rural producer with a CPF: INSS 1,2%, RAT 0,1% and other entities 0,2% of the gross.
		/// </summary>
		[Fact]
		public void CooperativaEProdutorRural()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Tela.Novo(janela, "1", "14", "1", "", Tela.Data(2026, 6, 10), Tela.Data(2026, 6, 15), "10.000,00");
				PagtoTerceiroCooperativa cooperativa = (PagtoTerceiroCooperativa)Editado(janela);
				Assert.Equal(new[] { 10000m, 15m, 24m, 22m, 20m },
					new[] { cooperativa.INSSBase.Vlr, cooperativa.INSSAliquota.Vlr, cooperativa.INSS15AnosAliquota, cooperativa.INSS20AnosAliquota, cooperativa.INSS25AnosAliquota });
				Apoio.Digita(janela, "terceiroTextBox", "15");
				PagtoTerceiroProdutorRural produtor = (PagtoTerceiroProdutorRural)Editado(janela);
				Assert.Equal(new[] { 10000m, 1.2m, 0.1m, 0.2m, 10m, 20m },
					new[] { produtor.INSSBase.Vlr, produtor.INSSAliquota.Vlr, produtor.RATAliquota.Vlr, produtor.OutrasEntidadesAliquota.Vlr, produtor.RATValor, produtor.OutrasEntidadesValor });
			});
		}

		/// <summary>Job: Copiar Pagamento opens a copy of the chosen payment, which OK saves as a new one.</summary>
		[Fact]
		public void CopiaPagamento()
		{
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((PagtoTerceiro)r).Id == 1);
				Apoio.Campo<MenuItem>(janela, "copiarPagamentoMenuItem").PerformClick();
				Apoio.Processa();
				Apoio.Digita(janela, "numeroRPATextBox", "102");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new uint[] { 1, 2, 3 }, Ids(janela).OrderBy(i => i));
			});
			XElement copia = XDocument.Load(Path.Combine(dados, "0001", "pagamentosTerceiros.xml")).Root.Elements().Single(e => (string)e.Attribute("id") == "3");
			Assert.Equal(new[] { "13", "102", "2000.00" }, new[] { (string)copia.Attribute("terceiro"), (string)copia.Attribute("numeroRPA"), (string)copia.Attribute("valorBruto") });
		}

		/// <summary>Job: a payment identical to a saved one is refused; so is an issue date in the locked month.</summary>
		[Fact]
		public void ValidadoresRecusam()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Tela.Novo(janela, "1", "13", "1", "101", Tela.Data(2026, 5, 5), Tela.Data(2026, 5, 8), "2.000,00");
				Assert.Contains("Existe outro pagamento idêntico já cadastrado.", string.Join("|", Apoio.ClicaOk(janela)));
				Apoio.Digita(janela, "dataEmissaoTextBox", Tela.Data(2023, 12, 10));
				Assert.NotEmpty(Apoio.ClicaOk(janela));
				Assert.Equal(new uint[] { 1, 2 }, Ids(janela));
			});
		}

		/// <summary>
		/// Job: Exportar Contribuinte Individual writes the individual contributors' payments of
		/// the list (PagtoContribuinteIndividualExp), Importar reads the file back as a new payment;
		/// the individual contributor's import takes no third party of another kind.
		/// </summary>
		[Fact]
		public void ExportaEImportaContribuinteIndividual()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "pagamentos.txt");
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Assert.Equal("1 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "exportaContribuinteIndMenuItem", arquivo, "exportarButton"));
				Assert.Equal("1 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "importaContribuinteIndMenuItem", arquivo, "importarButton"));
				global::FPPag.ImportacaoContribuinteIndividual importacao = new global::FPPag.ImportacaoContribuinteIndividual(new WK.Importacao.CampoDisponivelReflection[0],
					"ELDETEC.Radar.Folha.Objetos.PagtoTerceiroContribIndiv", "ELDETEC.Radar.PagtoTerceiroBiz");
				importacao.SetContribuinte(14);
				Assert.Null(importacao.Contribuinte);
				importacao.SetContribuinte(13);
				Assert.NotNull(importacao.Contribuinte);
			});
			XElement[] pagamentos = XDocument.Load(Path.Combine(dados, "0001", "pagamentosTerceiros.xml")).Root.Elements().ToArray();
			Assert.Equal(new[] { "13", "101", "2000.00", "370.00" }, new[] { "terceiro", "numeroRPA", "valorBruto", "inssValor" }.Select(a => (string)pagamentos[2].Attribute(a)));
		}

		/// <summary>Job: the grid's Relatórios... offers Emissão RPCI; its model writes the chosen payment's receipt.</summary>
		[Fact]
		public void EmiteRPCI()
		{
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Raiz(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((PagtoTerceiro)r).Id == 1);
				Apoio.ComDialogos(() => Apoio.Chama(Apoio.Campo<object>(janela, "wkGrid"), "OnRelatorioRPCIMenuItem", null, EventArgs.Empty), dialogo =>
				{
					ListBox modelos = Apoio.Campo<ListBox>(dialogo, "modelosListBox");
					Assert.Equal("Emissão RPCI - RPCI", modelos.Items[0].ToString());
					modelos.SelectedIndex = 0;
					((Button)dialogo.AcceptButton).PerformClick();
				});
			});
			string recibo = File.ReadAllText(Directory.GetFiles(dados, "RPCI.txt", SearchOption.AllDirectories).Single(f => f.Contains("Documentos")));
			Assert.Contains("Prestador: Marcos Vieira - inscrição 11144477735", recibo);
			Assert.Contains("INSS retido ............ 370,00", recibo);
			Assert.Contains("Valor líquido .......... 1.630,00", recibo);
		}
	}
}
