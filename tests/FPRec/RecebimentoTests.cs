using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Filtro;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPRec
{
	public class RecebimentoTests
	{
		/// <summary>
		/// Jobs: the list of the viewing period with the names of branch, third party and
		/// document ("Erro na leitura", red, for a third party that is missing); Filtro by third party,
		/// Configurar Lista, Imprimir, Sobre, Limpar and OK stopped by the validators, Copiar/Colar,
		/// Excluir (asked, for good) and Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Tela.Dados(Tela.Recebimento(2, 2002, "2026-03-20", 99));
			Tela.Programa(janela =>
			{
				Assert.Equal(new uint[] { 1001, 2002 }, Tela.Lista(janela));
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(new[] { "03/2026-000001", "Empresa Exemplo Ltda", "Construtora Horizonte Ltda", "Nota Fiscal de Serviços" },
					grade.Rows[0].Cells.Cast<DataGridViewCell>().Take(4).Select(c => Convert.ToString(c.Value)));
				Assert.Equal("Erro na leitura", grade.Rows[1].Cells[2].Value);
				Assert.Equal(Color.Red, grade.Rows[1].Cells[2].Style.ForeColor);

				FiltroHelper<Recebimento> filtro = Apoio.Campo<FiltroHelper<Recebimento>>(janela, "filtroHelper");
				filtro.SelectCampo("rect_terc").SetValores(6u);
				filtro.FiltrarCampos();
				Assert.Equal(new uint[] { 1001 }, Tela.Lista(janela));
				filtro.SelectCampo("rect_terc").SetValores();
				filtro.FiltrarCampos();
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				Assert.Equal(2, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre Recebimentos", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Apoio.Seleciona(janela, "wkGrid", r => ((Recebimento)r).Id == 1);
				Assert.Equal(new[] { "1001", "A" }, Tela.Textos(janela, "numeroNotaFiscalTextBox", "serieNotaFiscalTextBox"));
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal(new[] { "A filial deve ser informada." }, Apoio.ClicaOk(janela));
				TextBox serie = Apoio.Campo<TextBox>(janela, "serieNotaFiscalTextBox");
				TextBox numero = Apoio.Campo<TextBox>(janela, "numeroNotaFiscalTextBox");
				numero.Focus();
				numero.Text = "77";
				numero.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				serie.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("77", serie.Text);

				Apoio.Seleciona(janela, "wkGrid", r => ((Recebimento)r).Id == 2);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este recebimento?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Assert.Equal(new uint[] { 1001 }, Tela.Lista(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.Rows.Count);
			});
			Assert.Equal(new[] { "1" }, XDocument.Load(Path.Combine(dados, "0001", "recebimentos.xml")).Root.Elements().Select(e => (string)e.Attribute("id")));
		}

		/// <summary>Job: the date tree narrows the list to a year, a month or a day.</summary>
		[Fact]
		public void ArvoreDeDatas()
		{
			Tela.Dados(Tela.Recebimento(2, 2002, "2026-03-20"), Tela.Recebimento(3, 3003, "2025-05-02"));
			Tela.Programa(janela =>
			{
				Assert.Equal(new uint[] { 1001, 2002, 3003 }, Tela.Lista(janela));
				Tela.No(janela, "2025");
				Assert.Equal(new uint[] { 3003 }, Tela.Lista(janela));
				Tela.No(janela, "03/2026");
				Assert.Equal(new uint[] { 1001, 2002 }, Tela.Lista(janela));
				Tela.No(janela, new DateTime(2026, 3, 20).ToShortDateString());
				Assert.Equal(new uint[] { 2002 }, Tela.Lista(janela));
			});
		}

		/// <summary>
		/// Job: a receipt of third party 6 (the radio button swaps the centre's box for the third
		/// party's), its document, number, series, emission and values; OK saves it with the code of
		/// its month, and the program started again reads it back.
		/// </summary>
		[Fact]
		public void IncluiTerceiroEGrava()
		{
			Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, "filialTextBox", "1");
				Apoio.Campo<RadioButton>(janela, "terceiroRadioButton").Checked = true;
				Assert.Equal(new[] { false, true }, new[] { "centroCustoTextBox", "terceiroTextBox" }.Select(c => Apoio.Campo<Control>(janela, c).Visible));
				Assert.Equal("Terceiro:", Apoio.Campo<Label>(janela, "terceiroLabel").Text);
				Assert.Empty(Tela.Digita(janela, "terceiroTextBox", "6", "documentoTextBox", "1", "numeroNotaFiscalTextBox", "2002", "serieNotaFiscalTextBox", "B",
					"dataNotaFiscalTextBox", new DateTime(2026, 4, 15).ToShortDateString(), "valorBrutoNotaFiscalTextBox", "2000"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Tela.Programa(janela =>
			{
				Recebimento r = Apoio.Registros<Recebimento>(janela).Single(x => x.NumeroNotaFiscal == 2002);
				Assert.Equal(new object[] { "04/2026-000001", TipoRecebimento.Terceiro, 6u, (ushort)1, "B", new DateTime(2026, 4, 15), 2000m, 11m, 220m },
					new object[] { r.Codigo.ToString(), r.TipoRecebimento, r.IdTerceiro, r.IdDocumento, r.SerieNotaFiscal, r.DataRecebimento, r.ValorNotaFiscal, r.INSSAliquota.Vlr, r.INSSValor.Vlr });
				Apoio.Seleciona(janela, "wkGrid", x => ((Recebimento)x).Id == r.Id);
				Assert.Equal(new[] { "6", "Construtora Horizonte Ltda" }, Tela.Textos(janela, "terceiroTextBox", "descricaoTerceiroLabel"));
			});
		}

		/// <summary>
		/// With figures, on a gross value of 10.000,00: an urban branch takes the labour GPS
		/// rate (11%: 1.100,00) and leaves RAT and other entities shut; a rural legal person 1,70%,
		/// 0,10% and 0,25% (170,00, 10,00, 25,00), a natural person 1,20%, 0,10% and 0,20%; a centre of
		/// payment code 2127 gets none. A rate typed survives a new gross value, blue until it is the
		/// suggestion again.
		/// </summary>
		[Fact]
		public void SugereValoresDoINSS()
		{
			string dados = Tela.Dados();
			string[] valores = { "inssBaseTextBox", "inssAliqTextBox", "inssValorTextBox", "ratAliqTextBox", "ratValorTextBox", "outrasEntAliqTextBox", "outrasEntValorTextBox" };
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, "filialTextBox", "1");
				Apoio.Campo<RadioButton>(janela, "terceiroRadioButton").Checked = true;
				Tela.Digita(janela, "terceiroTextBox", "6", "valorBrutoNotaFiscalTextBox", "10000");
				Assert.Equal(new[] { "10.000,00", "11,00", "1.100,00", "0,00", "0,00", "0,00", "0,00" }, Tela.Textos(janela, valores));
				Assert.False(Apoio.Campo<Control>(janela, "ratAliqTextBox").Enabled);

				Tela.Digita(janela, "filialTextBox", "2", "valorBrutoNotaFiscalTextBox", "10000");
				Assert.Equal(new[] { "10.000,00", "1,70", "170,00", "0,10", "10,00", "0,25", "25,00" }, Tela.Textos(janela, valores));

				TextBox aliquota = Apoio.Campo<TextBox>(janela, "inssAliqTextBox");
				Tela.Digita(janela, "inssAliqTextBox", "2");
				Assert.Equal(Color.Blue, aliquota.ForeColor);
				Tela.Digita(janela, "valorBrutoNotaFiscalTextBox", "20000");
				Assert.Equal(new[] { "20.000,00", "2,00", "0,10", "20,00" }, Tela.Textos(janela, "inssBaseTextBox", "inssAliqTextBox", "ratAliqTextBox", "ratValorTextBox"));
				Tela.Digita(janela, "inssAliqTextBox", "1,70");
				Assert.Equal(Color.Black, aliquota.ForeColor);

				Tela.Novo(janela, "centroCustoTextBox", "5", "filialTextBox", "1", "valorBrutoNotaFiscalTextBox", "10000");
				Assert.Equal(new[] { "0,00", "0,00", "0,00" }, Tela.Textos(janela, "inssBaseTextBox", "inssAliqTextBox", "inssValorTextBox"));
			});

			string arquivo = Path.Combine(dados, "0001", "filiais.xml");
			XDocument filiais = XDocument.Load(arquivo);
			filiais.Root.Elements().Single(f => (string)f.Attribute("id") == "2").SetAttributeValue("tipoPessoa", "Fisica");
			filiais.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, "filialTextBox", "2");
				Apoio.Campo<RadioButton>(janela, "terceiroRadioButton").Checked = true;
				Tela.Digita(janela, "terceiroTextBox", "8", "valorBrutoNotaFiscalTextBox", "10000");
				Assert.Equal(new[] { "1,20", "120,00", "0,10", "10,00", "0,20", "20,00" }, Tela.Textos(janela, valores.Skip(1).ToArray()));
			});
		}

		/// <summary>
		/// After a first receipt: a new one for centre 5 (code 2127, nothing suggested) with base 3.000,00 and 2 % is
		/// given the INSS of 60,00, saved as suggested (not changed by the user).
		/// </summary>
		[Fact]
		public void SugereOINSSDoSegundoRecebimento()
		{
			string dados = Tela.Dados();
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, "filialTextBox", "1");
				Apoio.Campo<RadioButton>(janela, "terceiroRadioButton").Checked = true;
				Tela.Digita(janela, "terceiroTextBox", "6", "documentoTextBox", "1", "numeroNotaFiscalTextBox", "2002", "dataNotaFiscalTextBox", new DateTime(2026, 4, 15).ToShortDateString(),
					"valorBrutoNotaFiscalTextBox", "2000");
				Assert.Empty(Apoio.ClicaOk(janela));
				Tela.Digita(janela, "filialTextBox", "1", "centroCustoTextBox", "5", "numeroNotaFiscalTextBox", "2003", "dataNotaFiscalTextBox", new DateTime(2026, 4, 16).ToShortDateString(),
					"valorBrutoNotaFiscalTextBox", "3000", "inssBaseTextBox", "3000", "inssAliqTextBox", "2");
				Assert.Equal("60,00", Tela.Textos(janela, "inssValorTextBox").Single());
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			XElement novo = XDocument.Load(Path.Combine(dados, "0001", "recebimentos.xml")).Root.Elements().Single(e => (string)e.Attribute("numero") == "2003");
			Assert.Equal(new object[] { 60m, null }, new object[] { (decimal)novo.Attribute("inssValor"), novo.Attribute("inssValorAlterado") });
		}

		/// <summary>
		/// With the lock at 03/2026: a new receipt's emission must come after the lock month
		/// and within the movement period (to 12/2026); Excluir refuses the sample receipt (10/03/2026),
		/// which stays.
		/// </summary>
		[Fact]
		public void EmissaoEExclusaoNoBloqueio()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "0001", "periodoMovimentacao.xml");
			XDocument periodo = XDocument.Load(arquivo);
			periodo.Root.Elements().Single().SetAttributeValue("bloquearAte", "03/2026");
			periodo.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.Novo(janela, "filialTextBox", "1", "centroCustoTextBox", "5", "numeroNotaFiscalTextBox", "5", "valorBrutoNotaFiscalTextBox", "100",
					"dataNotaFiscalTextBox", new DateTime(2026, 3, 31).ToShortDateString());
				Assert.Equal(new[] { "Data emissão deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (03/2026)." }, Apoio.ClicaOk(janela));
				Tela.Digita(janela, "dataNotaFiscalTextBox", new DateTime(2027, 1, 4).ToShortDateString());
				Assert.Equal(new[] { "Data emissão deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial (12/2026)." }, Apoio.ClicaOk(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((Recebimento)r).Id == 1);
				Assert.Equal(new[] { "Não é permitido excluir recebimentos com data de emissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (03/2026)." },
					Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick()));
				Assert.Equal(new uint[] { 1001 }, Tela.Lista(janela));
			});
			Assert.Single(XDocument.Load(Path.Combine(dados, "0001", "recebimentos.xml")).Root.Elements());
		}

		/// <summary>Job: Exportar writes the receipts; deleted, the sample one comes back with Importar.</summary>
		[Fact]
		public void ExportaEImporta()
		{
			string dados = Tela.Dados();
			string arquivo = Path.Combine(dados, "recebimentos.txt");
			Tela.Programa(janela =>
			{
				Assert.Equal("1 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "arquivoExportacaoMenuItem", arquivo, "exportarButton"));
				Apoio.Seleciona(janela, "wkGrid", r => ((Recebimento)r).Id == 1);
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Assert.Empty(Tela.Lista(janela));
				Assert.Equal("1 registro(s) importado(s), 0 com erro.", Apoio.ImportaExporta(janela, "arquivoImportacaoMenuItem", arquivo, "importarButton"));
				Tela.No(janela, "Datas");
				Recebimento r = Apoio.Registros<Recebimento>(janela).Single();
				Assert.Equal(new object[] { "03/2026-000001", (ushort)1, TipoRecebimento.Terceiro, 6u, 1001u, "A", new DateTime(2026, 3, 10), 10000m, 1100m },
					new object[] { r.Codigo.ToString(), r.IdFilial, r.TipoRecebimento, r.IdTerceiro, r.NumeroNotaFiscal, r.SerieNotaFiscal, r.DataRecebimento, r.ValorNotaFiscal, r.INSSValor.Vlr });
			});
		}
	}
}
