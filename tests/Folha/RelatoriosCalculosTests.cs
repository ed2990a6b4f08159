using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Relatórios > Cálculos on the sample company: November 2026's calculation 1 (Ana 4.210,00 / 1.048,05,
	/// Bruno 3.143,64 / 270,65, Elisa 2.929,00 / 264,04).
	/// </summary>
	public class RelatoriosCalculosTests
	{
		private static readonly Competencia Novembro = new Competencia(11, 2026);

		/// <summary>Job: Recibos > Pagamento writes one payslip per employee with rubricas, totals and líquido (RPG model).</summary>
		[Fact]
		public void ReciboDePagamentoUmPorEmpregado()
		{
			string dados = Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			var filtro = new DocumentoReciboPagamento.FiltroReciboPagamento { CompetenciaCalculo = Novembro, OrdenacaoFuncionario = ELDETEC.Radar.Objetos.TipoOrdenacaoFuncionario.Nome };
			Assert.True(DocumentoReciboPagamento.Gera(new TipoLeiaute(Modulo.Folha, "RPG", TipoModelador.DOT, "Recibo de Pagamento"), filtro, "Recibo de pagamento", false, TipoReciboPagamento.Normal));
			string texto = File.ReadAllText(Path.Combine(dados, "0001", "Documentos", "Recibo de pagamento.txt"));
			string[] recibos = texto.Split('\f');
			Assert.Equal(3, recibos.Length);
			Assert.Contains("Empregado(a): 1 - Ana Souza", recibos[0]);
			Assert.Contains("Líquido a receber ................. 3.161,95", recibos[0]);
			Assert.Contains("Líquido a receber ................. 2.872,99", recibos[1]);
			Assert.Contains("Base IRRF: 2.479,76", recibos[1]);
		}

		/// <summary>Job: Resumo de Cálculo sums the month's pay sheets: proventos, descontos, líquido, bases.</summary>
		[Fact]
		public void ResumoDeCalculoTotaliza()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			using (DocumentoResumoCalculo documento = new DocumentoResumoCalculo())
			{
				documento.SetFiltro(new RelatorioResumoCalculoFiltro { CompetenciaCalculo = Novembro });
				string[][] linhas = Tela.LinhasArquivo(documento.GeraRelatorio(empresa, "Resumo", null));
				Assert.Equal(new[] { "", "Total de proventos e descontos", "3", "", "10.282,64", "1.582,74" }, linhas.Single(l => l[1] == "Total de proventos e descontos"));
				Assert.Equal("8.699,90", linhas.Single(l => l[1] == "Líquido")[4]);
				Assert.Equal("914,54", linhas.Single(l => l[1] == "INSS")[4]);
				Assert.Equal(new[] { "1", "Salário", "3", "90,00", "9.700,00", "" }, linhas.First());
			}
		}

		/// <summary>The change map splits each líquido greedily into the notes and coins chosen; what they cannot make is an issue.</summary>
		[Fact]
		public void MapaDeTrocoDecompoeEAvisaOQueSobra()
		{
			decimal resto;
			Assert.Equal(new[] { 31, 1, 0, 1, 0, 0, 1, 1, 1, 2, 0, 0 }, DocumentoMapaTroco.Decompoe(3161.95m, new[] { 10000, 5000, 2000, 1000, 500, 200, 100, 50, 25, 10, 5, 1 }, out resto));
			Assert.Equal(0m, resto);
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			MapaTrocoFiltro filtro = new MapaTrocoFiltro { Competencia = Novembro, TipoCedulasMoedas = TipoCedulasMoedas.C100 | TipoCedulasMoedas.C50 };
			new DocumentoMapaTroco(filtro).GeraRelatorio(empresa, "Mapa", null);
			Assert.Equal(3, filtro.BuscaOcorrencias().Count);
		}

		/// <summary>
		/// Job (through Folha's start): Mapa de Troco of December's complementary sheet (calculation 3, made here a
		/// complementary of motive Dissídio referring to November's calculation 1) maps it when Referência is that
		/// calculation, and nothing when Referência is October's.
		/// </summary>
		[Fact]
		public void MapaDeTrocoComplementarDaReferenciaEscolhida()
		{
			string calculos = Path.Combine(Apoio.NovosDados(), "0001", "calculos.xml");
			File.WriteAllText(calculos, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(calculos),
				"(<calculo id=\"3\" .*?)tipoFolha=\"Mensal\" motivoComplementar=\"NaoInformado\"(.*?)idCalculoRef=\"0\"", "$1tipoFolha=\"Complementar\" motivoComplementar=\"Dissidio\"$2idCalculoRef=\"1\""));
			List<string[]> novembro = null, outubro = null;
			Tela.Folha(janela =>
			{
				novembro = Tela.Linhas(() => global::Folha.Relatorios.RelatorioMapaTroco.FazRelatorio("Mapa de Troco"), dialogo => MapaComplementar(dialogo, "11/2026-000001"));
				outubro = Tela.Linhas(() => global::Folha.Relatorios.RelatorioMapaTroco.FazRelatorio("Mapa de Troco"), dialogo => MapaComplementar(dialogo, "10/2026-000013"));
			});
			Assert.Contains(novembro, l => l.Contains("Ana Souza") && l.Contains("3.161,95"));
			Assert.Null(outubro);
		}

		/// <summary>December's complementary sheets of motive Dissídio for employees 1, 2 and 5, Referência the calculation of the code.</summary>
		private static void MapaComplementar(Form dialogo, string referencia)
		{
			object controle = Apoio.Campo<object>(dialogo, "control");
			Apoio.Campo<CompetenciaTextBox>(controle, "competenciaCalculoTextBox").Competencia = new Competencia(12, 2026);
			Apoio.Campo<ELDETEC.Radar.Windows.TipoFolhaComboBox>(controle, "tipoFolhaComboBox").TipoFolhaSelecionado = ELDETEC.Radar.Objetos.TipoFolha.Complementar;
			Apoio.Campo<ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox>(controle, "tipoMotivoComplementarComboBox").TipoMotivoComplementarSelecionado = ELDETEC.Radar.Objetos.TipoMotivoComplementar.Dissidio;
			Apoio.Campo<Control>(controle, "competenciaTextBox").Text = referencia;
			((ELDETEC.Radar.Windows.SelecaoLeiauteForm)dialogo).SelecaoFuncionariosControl.Selecionados = new uint[] { 1, 2, 5 };
		}

		/// <summary>
		/// Job (through Folha's start): Relatórios > Cálculos > Resumo de Cálculo asks the report's name, then the
		/// competência in the layout dialog, and previews the summary of November's calculation.
		/// </summary>
		[Fact]
		public void ResumoDeCalculoPeloMenu()
		{
			Apoio.NovosDados();
			List<string[]> impressas = null;
			Tela.Folha(janela => impressas = Tela.Linhas(() => global::Folha.Relatorios.RelatorioResumoCalculo.FazRelatorio("Resumo de Cálculo"), dialogo =>
			{
				foreach (CompetenciaTextBox competencia in dialogo.Controls.Find("competenciaCalculoTextBox", true).OfType<CompetenciaTextBox>())
					competencia.Competencia = Novembro;
				dialogo.Controls.Find("tipoFolhaComboBox", true).OfType<ELDETEC.Radar.Windows.TipoFolhaComboBox>().Single().TipoFolhaSelecionado = ELDETEC.Radar.Objetos.TipoFolha.Mensal;
			}));
			Assert.Contains(impressas, l => l.Contains("Total de proventos e descontos") && l.Contains("10.282,64"));
		}

		/// <summary>
		/// Job (through Folha's start): Resumo de Cálculo with "Manter filtro ativado" previews, then shows the same dialog
		/// again with the competência kept; Cancelar there ends it.
		/// </summary>
		[Fact]
		public void ManterFiltroReabreODialogo()
		{
			Apoio.NovosDados();
			List<string[]> impressas = null;
			Competencia reaberta = null;
			Timer reabertura = new Timer { Interval = 50 };
			Tela.Folha(janela => impressas = Tela.Linhas(() => global::Folha.Relatorios.RelatorioResumoCalculo.FazRelatorio("Resumo de Cálculo"), dialogo =>
			{
				CompetenciaTextBox competencia = dialogo.Controls.Find("competenciaCalculoTextBox", true).OfType<CompetenciaTextBox>().First();
				competencia.Competencia = Novembro;
				dialogo.Controls.Find("tipoFolhaComboBox", true).OfType<ELDETEC.Radar.Windows.TipoFolhaComboBox>().Single().TipoFolhaSelecionado = ELDETEC.Radar.Objetos.TipoFolha.Mensal;
				((ELDETEC.Radar.Windows.SelecaoLeiauteForm)dialogo).ManterFiltroAtivado = true;
				// The dialog that comes back is the same window, shown again once the report is done.
				bool escondida = false;
				dialogo.VisibleChanged += (s, e) => escondida |= !dialogo.Visible;
				reabertura.Tick += (s, e) =>
				{
					if (!escondida || !Apoio.Mostrada(dialogo))
						return;
					reabertura.Stop();
					reaberta = competencia.Competencia;
					dialogo.DialogResult = DialogResult.Cancel;
				};
				reabertura.Start();
			}));
			reabertura.Dispose();
			Assert.Contains(impressas, l => l.Contains("Total de proventos e descontos") && l.Contains("10.282,64"));
			Assert.Equal(Novembro, reaberta);
		}

		/// <summary>Job (through Folha's menu command): Relação de GPS > Mensal previews the chosen GPS (filial 1, 11/2026) with its amounts.</summary>
		[Fact]
		public void RelacaoGPSMensalPeloMenu()
		{
			Apoio.NovosDados();
			List<string[]> impressas = null;
			Tela.Folha(janela => impressas = Tela.Linhas(() => Apoio.Chama(janela, "relatoriosCalcRelacMensalCommand_CommandExecute", janela, EventArgs.Empty), dialogo =>
			{
				WKGrid guias = Apoio.Campo<WKGrid>(Apoio.Campo<object>(dialogo, "control"), "wkGrid");
				int indice = guias.DataSource.Cast<global::Folha.Relatorios.GPSIndiceInfo>().ToList().FindIndex(g => g.NovaGPSIndice.IdGPS == 2);
				// Each value under its heading (the hidden check box column's cell had pushed them one column on).
				DataGridViewRow linha = guias.GridControl.Rows[indice];
				Assert.Equal(new[] { "11/2026", "2.629,42" }, new[] { "Competência", "Valor Total" }.Select(titulo => linha.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == titulo).Value));
				guias.SetSelectedRows(indice + 1);
			}));
			Assert.Contains(impressas, l => l.Contains("11/2026") && l.Contains("669,65") && l.Contains("147,08") && l.Contains("2.629,42"));
		}
	}
}
