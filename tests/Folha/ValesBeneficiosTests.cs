/*
 * Each test runs a transport pass or benefit report in Folha on a fresh data copy of company 0001,
 * through Tela.Relatorio or Tela.Folha, and checks the preview's rows or the file it writes. Marco
 * and BeneficioMarco fill the filter dialogs for March 2026. CalculoMarco writes the month's pass
 * calculation, and it is handed to Tela.Relatorio as its prepara step. That step runs before Folha
 * starts, so the fill lambda that runs later can read the id it stored in the captured local. The
 * amounts all trace back to the class's data: 44 × 4,80 = 211,20, 44 × 5,00 = 220,00 and 20 × 5,00
 * = 100,00.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;
using TipoRelatorioVT = ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT;

namespace Tests.Folha
{
	/// <summary>
	/// Folha's Vales-Transporte and Benefícios on data/0001. In 03/2026 Ana (1) has line 1
	/// fixed, 44 passes at 4,80, and line 2 variable, 44 at 5,00; Carla (3) line 2, 20 passes. Ana and Bruno
	/// (until 06/2025) hold the health plan.
	/// </summary>
	public class ValesBeneficiosTests
	{
		/// <summary>
		/// All four codes are chosen in every filter; only those with postings in the month show up
		/// (Ana 1 and Carla 3).
		/// </summary>
		private static readonly uint[] Empregados = { 1, 2, 3, 4 };

		/// <summary>The period 01 to 31/03/2026 in the transport pass filter, the employees chosen.</summary>
		private static void Marco(SelecaoLeiauteForm dialogo)
		{
			// The employee selection sits on the dialog itself, while the dates sit on the control
			// reached under the name "control".
			dialogo.SelecaoFuncionariosControl.Selecionados = Empregados;
			object controle = Apoio.Campo<object>(dialogo, "control");
			// The competence and the delivery period are both set to March 2026, so the report
			// reads the same month the data holds.
			Apoio.Campo<CompetenciaTextBox>(controle, "competenciaTextBox").Competencia = new Competencia(3, 2026);
			Apoio.Campo<DataTextBox>(controle, "inicioPeriodoDataTextBox").Data = new DateTime(2026, 3, 1);
			Apoio.Campo<DataTextBox>(controle, "terminoPeriodoDataTextBox").Data = new DateTime(2026, 3, 31);
		}

		/// <summary>Calculates the passes of 03/2026 in the data copy (as FPCalcVT does); returns the calculation's id.</summary>
		private static uint CalculoMarco()
		{
			// The month is 03/2026 and the delivery runs from 01/03 to 31/03/2026, the period
			// Marco sets in the filters.
			CalculoValeTransporte calculo = new CalculoValeTransporte
			{
				MesAno = new MesAno(3, 2026), InicioEntrega = new DateTime(2026, 3, 1), TerminoEntrega = new DateTime(2026, 3, 31), DataEntrega = new DateTime(2026, 3, 1)
			};
			// The calculation must come back as calculated, so a failed calculation stops the test
			// here and not at a missing row later.
			Assert.True(new CalculoValeTransporteBiz(RadarInstance.AbreEmpresa("0001")).Grava(calculo, null, null, null, false, true).Calculado);
			// The Id is read only after Grava, and this is the value the tests place in the
			// calculation text boxes.
			return calculo.Id;
		}

		/// <summary>Vales-Transporte > Lançamentos: each employee's postings of the month, line by line (employees chosen in the filter's own tab).</summary>
		[Fact]
		public void LancamentosPorEmpregadoELinha()
		{
			// This filter has its own period box and its own employee selection on the control,
			// not the dialog's SelecaoFuncionariosControl.
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioLancamentosVT.FazRelatorio("Lançamentos"), dialogo =>
			{
				object controle = Apoio.Campo<object>(dialogo, "control");
				Apoio.Campo<DataTextBox>(controle, "periodoTextBox").MesAno = new MesAno(3, 2026);
				Apoio.Campo<SelecaoFuncionariosControl>(controle, "selecaoFuncionariosControl").Selecionados = Empregados;
			});
			Assert.Contains(linhas, l => l.SequenceEqual(new[] { "1", "Ana Souza", "1", "Centro - Distrito Industrial", "Fixo", "Ida e volta", "44", "01/03/2024", "" }));
			// A variable line shows its passes as a slash-joined pattern where a fixed line shows
			// a single count.
			Assert.Contains(linhas, l => l.SequenceEqual(new[] { "3", "Carla Mendes", "2", "Vila Nova - Centro", "Variável", "Ida e volta", "2/2/2/2/2/0/0", "01/03/2025", "" }));
			// Three rows in all: Ana's two lines and Carla's one, with no total row.
			Assert.Equal(3, linhas.Count);
		}

		/// <summary>Mapas de Compra Analíticos (per employee and line) and Recibos de Entrega Lista (per employee): passes and amounts of 03/2026.</summary>
		[Fact]
		public void MapaAnaliticoEReciboLista()
		{
			List<string[]> analitico = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioValeTransporte.FazRelatorio("Analíticos", TipoRelatorioVT.Analitico), Marco);
			// 44 passes at 4,80 give 211,20; the next row gives 44 at 5,00 = 220,00 and Carla's
			// gives 20 at 5,00 = 100,00.
			Assert.Contains(analitico, l => l.SequenceEqual(new[] { "1", "Ana Souza", "1", "Centro - Distrito Industrial", "44", "4,80", "211,20" }));
			Assert.Contains(analitico, l => l.SequenceEqual(new[] { "1", "Ana Souza", "2", "Vila Nova - Centro", "44", "5,00", "220,00" }));
			Assert.Contains(analitico, l => l.SequenceEqual(new[] { "3", "Carla Mendes", "2", "Vila Nova - Centro", "20", "5,00", "100,00" }));
			// The Total row adds the passes 44 + 44 + 20 = 108 and the amounts 211,20 + 220,00 +
			// 100,00 = 531,20.
			Assert.Equal(new[] { "Total", "", "", "", "108", "", "531,20" }, Tela.Linha(analitico, "Total"));

			List<string[]> lista = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioValeTransporte.FazRelatorio("Recibos", TipoRelatorioVT.Recibo), Marco);
			// The list gives one row per employee: Ana's two lines add to 88 passes and 211,20 +
			// 220,00 = 431,20. Only the first four columns are compared.
			Assert.Equal(new[] { "1", "Ana Souza", "88", "431,20" }, Tela.Linha(lista, "1").Take(4));
			Assert.Equal(new[] { "3", "Carla Mendes", "20", "100,00" }, Tela.Linha(lista, "3").Take(4));
			Assert.Equal(new[] { "Total", "", "108", "531,20" }, Tela.Linha(lista, "Total").Take(4));
		}

		/// <summary>Recibos de Entrega Documentos: one receipt per employee in the model of data/Leiautes/RVT.</summary>
		[Fact]
		public void RecibosDeEntregaDocumentos()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioValeTransporte.FazDocumentoRecibo("Recibos de Entrega - Documentos"), Marco);
			// The receipt joins each line with its passes in brackets and then gives the sum, 88
			// passes and 431,20.
			Assert.Contains(linhas, l => l.SequenceEqual(new[] { "Empresa Exemplo Ltda", "1", "Ana Souza", "01/03/2026", "31/03/2026",
				"1 - Centro - Distrito Industrial (44), 2 - Vila Nova - Centro (44)", "88", "431,20" }));
			Assert.Contains(linhas, l => l.Length > 7 && l[2] == "Carla Mendes" && l[6] == "20" && l[7] == "100,00");
		}

		/// <summary>
		/// RIOCARD > Usuários: the users file goes to the company's subfolder of the folder chosen, which is remembered;
		/// the filter is remembered and shown again, and Limpar clears it.
		/// </summary>
		[Fact]
		public void RiocardUsuariosArquivoEFiltroMemorizado()
		{
			ContextoDocumentosGoverno.ArquivoLocais = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "locais.xml");
			string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			string propriedades = Path.Combine(Apoio.NovosDados(), "0001", "propriedadesRH.xml");
			// Filters are remembered only with memorizarFiltros set to true in the copy's
			// propriedadesRH.xml; the second opening depends on it.
			File.WriteAllText(propriedades, File.ReadAllText(propriedades).Replace("memorizarFiltros=\"false\"", "memorizarFiltros=\"true\""));
			List<string> mensagens = new List<string>();
			Tela.Folha(janela =>
			{
				// The menu command's handler is called on the main window; it is wrapped in an
				// Action so the same opening can run twice.
				Action usuarios = () => Apoio.Chama(janela, "relatoriosValeRIOCUsuariosCommand_CommandExecute", janela, EventArgs.Empty);
				mensagens.AddRange(Apoio.ComDialogos(usuarios, dialogo =>
				{
					object controle = Apoio.Campo<object>(dialogo, "VTUsuariosUserControl");
					Apoio.Campo<ComboBox>(controle, "tipoRegistroComboBox").SelectedIndex = 1;
					Apoio.Campo<FetransporCidadeComboBox>(controle, "cidadeComboBox").CidadeFetransporSelecionada = FetransporBiz.CidadeRioCard.RioDeJaneiro;
					Apoio.Campo<FetransporRecargaComboBox>(controle, "recargaComboBox").RecargaFetransporSelecionada = FetransporBiz.RedeRecarga.PostosRioCard;
					Apoio.Campo<SelecaoFuncionariosControl>(controle, "selecaoFuncionariosControl").Selecionados = new uint[] { 1, 3 };
					Apoio.Campo<ArquivoTextBox>(controle, "caminhoTextBox").Text = pasta;
					// OK is clicked inside the dialog handler, and the message boxes it raises are
					// collected along with those of ComDialogos.
					mensagens.AddRange(Apoio.Clica(dialogo, "OKButton"));
				}));
				Apoio.ComDialogos(usuarios, dialogo =>
				{
					object controle = Apoio.Campo<object>(dialogo, "VTUsuariosUserControl");
					// The second opening shows the values typed in the first: record type index 1,
					// Rio de Janeiro, employees 1 and 3 and the folder.
					Assert.Equal(1, Apoio.Campo<ComboBox>(controle, "tipoRegistroComboBox").SelectedIndex);
					Assert.Equal(FetransporBiz.CidadeRioCard.RioDeJaneiro, Apoio.Campo<FetransporCidadeComboBox>(controle, "cidadeComboBox").CidadeFetransporSelecionada);
					Assert.Equal(new uint[] { 1, 3 }, Apoio.Campo<SelecaoFuncionariosControl>(controle, "selecaoFuncionariosControl").Selecionados);
					Assert.Equal(pasta, Apoio.Campo<ArquivoTextBox>(controle, "caminhoTextBox").Text);
					// Limpar puts the record type back to index 0, the city to Nenhum and the
					// employee selection to empty.
					Apoio.Clica(dialogo, "limparButton");
					Assert.Equal(0, Apoio.Campo<ComboBox>(controle, "tipoRegistroComboBox").SelectedIndex);
					Assert.Equal(FetransporBiz.CidadeRioCard.Nenhum, Apoio.Campo<FetransporCidadeComboBox>(controle, "cidadeComboBox").CidadeFetransporSelecionada);
					Assert.Empty(Apoio.Campo<SelecaoFuncionariosControl>(controle, "selecaoFuncionariosControl").Selecionados);
					dialogo.Close();
				});
				// The folder chosen is stored for the company under the key "VT".
				Assert.Equal(pasta, ContextoDocumentosGoverno.BuscaLocalValidadorRegistry(RadarInstance.EmpresaAtual, "VT"));
			});
			Assert.Contains("Exportação de Vale-Transporte gerada com sucesso.", mensagens);
			// The file is written in the company's subfolder "0001" of the folder chosen, and
			// Single requires exactly one match of the name pattern.
			string[] arquivo = File.ReadAllLines(Directory.GetFiles(Path.Combine(pasta, "0001"), "USUARIOS_11222333000181_*.txt").Single());
			Assert.Equal("I;39053344705;Ana Souza;20111990;12056789013;1;1;1", arquivo[1]);
			Assert.Equal("I;;Carla Mendes;02071985;;1;1;3", arquivo[2]);
			// The trailer carries 2, the number of user rows written for employees 1 and 3.
			Assert.Equal("T;2", arquivo[3]);
		}

		/// <summary>ASTRANSP > Pedidos: the order file of the 03/2026 calculation in the folder chosen, per employee the passes and amount, and the trailer.</summary>
		[Fact]
		public void AstranspPedidosArquivo()
		{
			string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			List<string> mensagens = new List<string>();
			// The value starts at 0 and is replaced by the prepara step before the fill lambda
			// reads it.
			uint calculo = 0;
			Tela.Relatorio(() => global::Folha.Relatorios.RelatorioVTASTRANSP.FazRelatorioPedido("ASTRANSP - Pedidos"), dialogo =>
			{
				dialogo.SelecaoFuncionariosControl.Selecionados = Empregados;
				object controle = Apoio.Campo<object>(dialogo, "control");
				Apoio.Campo<CalculoValeTransporteTextBox>(controle, "calculoValeTransporteTextBox").IdRegistroSelecionado = calculo;
				// The release date 25/02/2026 appears in the header as 25022026, next to the month
				// 032026.
				Apoio.Campo<DataTextBox>(controle, "liberacaoDataTextBox").Data = new DateTime(2026, 2, 25);
				Apoio.Campo<ArquivoTextBox>(controle, "caminhoTextBox").Text = pasta;
			}, mensagens, empresa => calculo = CalculoMarco());
			Assert.Contains("Exportação de Vale-Transporte gerada com sucesso.", mensagens);
			// In the file the amounts use a dot: Ana 88 passes and 431.20, Carla 20 and 100.00,
			// and the trailer "9;2;531.20" gives two employees and 431,20 + 100,00.
			Assert.Equal(new[] { "0;11222333000181;25022026;032026", "1;39053344705;Ana Souza;88;431.20", "1;;Carla Mendes;20;100.00", "9;2;531.20" }, File.ReadAllLines(Path.Combine(pasta, "PEDIDO_ASTRANSP_11222333000181_032026.txt")));
		}

		/// <summary>VR Serviços (Vales-Transporte and Benefícios): per employee of the calculation its lines with their passes, the quantity and the amount.</summary>
		[Fact]
		public void VRServicosDoCalculo()
		{
			uint calculo = 0;
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioGRBServicos.FazRelatorio("VR Serviços"), dialogo =>
			{
				dialogo.SelecaoFuncionariosControl.Selecionados = Empregados;
				Apoio.Campo<CalculoValeTransporteTextBox>(Apoio.Campo<object>(dialogo, "control"), "calculoTextBox").IdRegistroSelecionado = calculo;
			}, null, empresa => calculo = CalculoMarco());
			Assert.Contains(linhas, l => l.SequenceEqual(new[] { "39053344705", "1", "Ana Souza", "Centro - Distrito Industrial (44), Vila Nova - Centro (44)", "88", "431,20" }));
			Assert.Contains(linhas, l => l.SequenceEqual(new[] { "", "3", "Carla Mendes", "Vila Nova - Centro (20)", "20", "100,00" }));
			// Only Ana and Carla have passes in the calculation, hence "2 empregado(s)" and
			// 531,20.
			Assert.Equal(new[] { "Total", "", "2 empregado(s)", "", "", "531,20" }, Tela.Linha(linhas, "Total"));
		}

		/// <summary>The month 03/2026 in the benefit filter, the employees chosen.</summary>
		private static void BeneficioMarco(SelecaoLeiauteForm dialogo)
		{
			dialogo.SelecaoFuncionariosControl.Selecionados = Empregados;
			object controle = Apoio.Campo<object>(dialogo, "control");
			// Start and end are both 03/2026, so the report covers a single month.
			Apoio.Campo<CompetenciaTextBox>(controle, "inicialTextBox").Competencia = new Competencia(3, 2026);
			Apoio.Campo<CompetenciaTextBox>(controle, "finalTextBox").Competencia = new Competencia(3, 2026);
		}

		/// <summary>Benefícios > Alimentação/Refeição > Relação: Ana's meal voucher (benefit 2, plan 1: R$ 32,50 a day, held from 01/2026), 22 working days.</summary>
		[Fact]
		public void AlimentacaoRefeicaoRelacao()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioBeneficios.FazRelatorioReciboLista("Relação"), BeneficioMarco);
			// 22 days at 32,50 give 715,00, which is also the Total row's column 6.
			Assert.Equal(new[] { "1", "Ana Souza", "Vale refeição", "Refeição diária", "22", "32,50", "715,00" }, Tela.Linha(linhas, "1").Take(7));
			Assert.Equal("715,00", Tela.Linha(linhas, "Total")[6]);
		}

		/// <summary>Relação of 03/2026 to 04/2026: a file a month handed to WKREL.exe, which no part holds (a message names it).</summary>
		[Fact]
		public void AlimentacaoRefeicaoRelacaoDeVariosMeses()
		{
			List<string> mensagens = new List<string>();
			Tela.Relatorio(() => global::Folha.Relatorios.RelatorioBeneficios.FazRelatorioReciboLista("Relação"), dialogo =>
			{
				BeneficioMarco(dialogo);
				// Moving the end to 04/2026 makes the range span two months, so the report goes
				// down the WKREL.exe path that ends in this message.
				Apoio.Campo<CompetenciaTextBox>(Apoio.Campo<object>(dialogo, "control"), "finalTextBox").Competencia = new Competencia(4, 2026);
			}, mensagens);
			Assert.Contains("O programa WKREL.exe não está instalado.", mensagens);
		}

		/// <summary>Benefícios > Alimentação/Refeição > Recibo: Ana's receipt of the month.</summary>
		[Fact]
		public void AlimentacaoRefeicaoRecibo()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioBeneficios.FazRelatorioReciboDocumentos("Recibo"), BeneficioMarco);
			// The receipt has exactly one row, Ana's, with the same 22 × 32,50 = 715,00.
			Assert.Equal(new[] { new[] { "Empresa Exemplo Ltda", "03/2026", "1", "Ana Souza", "Vale refeição", "Refeição diária", "22", "32,50", "715,00" } }, linhas);
		}

		/// <summary>Benefícios > Plano de Saúde > Relação, 06/2024: the holders with the value of their age band (Ana 33, Bruno 34) and Ana's dependant Pedro.</summary>
		[Fact]
		public void PlanoDeSaudeRelacao()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioBeneficiosPlanoSaude.FazRelatorioPlanoSaude("Plano de Saúde"), dialogo =>
			{
				dialogo.SelecaoFuncionariosControl.Selecionados = Empregados;
				// In 06/2024 both Ana and Bruno hold the plan, since Bruno holds it until 06/2025.
				Apoio.Campo<CompetenciaTextBox>(Apoio.Campo<object>(dialogo, "control"), "competenciaTextBox").Competencia = new Competencia(6, 2024);
			});
			Assert.Contains(linhas, l => l.SequenceEqual(new[] { "1", "Ana Souza", "Titular", "Plano de saúde Saúde Vida", "Enfermaria", "0010001", "300,00" }));
			// Pedro's row is compared only in its first six columns; its value column is left
			// unchecked.
			Assert.Contains(linhas, l => l.Take(6).SequenceEqual(new[] { "1", "Pedro Souza", "Dependente", "Plano de saúde Saúde Vida", "Enfermaria", "0010002" }));
			Assert.Contains(linhas, l => l.SequenceEqual(new[] { "2", "Bruno Lima", "Titular", "Plano de saúde Saúde Vida", "Enfermaria", "0020001", "350,00" }));
			// The total equals Ana's 300,00 plus Bruno's 350,00.
			Assert.Equal("650,00", Tela.Linha(linhas, "Total")[6]);
		}
	}
}
