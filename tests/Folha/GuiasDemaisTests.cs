using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	// Relatórios > Guias: the jobs GuiasTests leaves out.
	public class GuiasDemaisTests
	{
		/// <summary>Job: Guias > GPS > Emissão 2ª via lists the stored GPS, excludes one and issues another again.</summary>
		[Fact]
		public void GPS2aViaExcluiUmaGuiaEReemiteOutra()
		{
			Apoio.NovosDados();
			List<string> mensagens = null;
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => Apoio.Chama(janela, "relatoriosGuiaGPS2aViaCommand_CommandExecute", janela, EventArgs.Empty), dialogo =>
			{
				object control = Apoio.Campo<object>(dialogo, "control");
				global::Folha.Relatorios.GPSIndiceInfo[] guias = Apoio.Campo<WKGrid>(control, "wkGrid").DataSource.Cast<global::Folha.Relatorios.GPSIndiceInfo>().ToArray();
				Assert.Equal(new uint[] { 1, 2, 3 }, guias.Select(g => g.NovaGPSIndice.IdGPS).OrderBy(i => i));
				Apoio.Chama(control, "Seleciona", guias.Single(g => g.NovaGPSIndice.IdGPS == 1));
				mensagens = Apoio.Responde(() => Apoio.Chama(control, "removerButton_Click", null, EventArgs.Empty), System.Windows.Forms.DialogResult.Yes);
				guias = Apoio.Campo<WKGrid>(control, "wkGrid").DataSource.Cast<global::Folha.Relatorios.GPSIndiceInfo>().ToArray();
				Apoio.Chama(control, "Seleciona", guias.Single(g => g.NovaGPSIndice.IdGPS == 2));
			}));
			Assert.Contains(mensagens, m => m.Contains("Tem certeza que deseja excluir a GPS"));
			string[] guia = linhas.Single(l => l.Contains("11/2026"));
			Assert.Contains("426,71", guia);
			Assert.Contains("2.629,42", guia);
			Assert.DoesNotContain(new GPSBiz(RadarInstance.AbreEmpresa("0001")).Busca(new GPSFiltro()), g => g.Id == 1);
		}

		/// <summary>Rule of Guias > GPS > Normal: one GPS per centro de custo, less its branch's INSS compensation still free (none stored when nothing is left).</summary>
		[Fact]
		public void GPSNormalPorCentroDeCustoDescontaACompensacao()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			global::Folha.Relatorios.FiltroGPSNormal filtro = new global::Folha.Relatorios.FiltroGPSNormal { Competencia = Competencia.Parse("11/2026"),
				DataPagamento = new DateTime(2026, 12, 18), GerarInfoCentroCusto = true, CalcularCompensacao = true };
			Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias = global::Folha.Relatorios.SelecaoLeiauteGPSEmpresasForm.GeraGuias(new[] { empresa }, new uint[0], filtro, ref ocorrencias);
			// CC 3 (Ana 399,00 + Elisa 244,89) less compensation 3 (320,50); CC 2 (Bruno 270,65) wholly compensated by compensation 1.
			GPS guia = (GPS)guias[empresa].Single();
			Assert.Equal(3, guia.IdCentroCusto);
			Assert.Equal(320.50m, guia.ValorCompensacao);
			Assert.Equal(323.39m, guia.Valor);
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioGPSEmpresas), "OnGeraRelatorio", new[] { empresa }, guias,
				new SelecaoLeiauteForm.LeiauteSelecionado(ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoGPS.GetTiposLeiaute()[0], "Lista"));
			Assert.Contains("323,39", linhas.Single(l => l.Contains("11/2026")));
		}

		/// <summary>Job: Guias > DARF > PIS s/ Folha gives under 8301 the PIS of the calculations paid in the period (1% of its base).</summary>
		[Fact]
		public void DARFPISSobreFolhaSomaOPISDoPeriodo()
		{
			string dados = Apoio.NovosDados();
			// Ana's payslip of November keeps the base of the PIS on the payroll.
			string folhas = Path.Combine(dados, "0001", "folhasFuncionario.xml");
			string texto = File.ReadAllText(folhas);
			int ana = texto.IndexOf("<totalizador tipo=\"FGTS1\" base=\"4210.00\"");
			File.WriteAllText(folhas, texto.Insert(ana, "<totalizador tipo=\"PIS\" base=\"4210.00\" referencia=\"1\" valor=\"0\" />\n\t\t"));
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			FiltroIRRF filtro = new FiltroIRRF { DataInicial = new DateTime(2026, 12, 1), DataFinal = new DateTime(2026, 12, 31), UnificarEmpregados = true };
			FiltroEmissaoDARF emissao = new FiltroEmissaoDARF { DataPagamento = new DateTime(2027, 1, 25), TipoDarf = TipoDARF.PIS };
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioRelacaoDARF), "OnGeraRelatorio", new[] { empresa }, filtro,
				new SelecaoLeiauteForm.LeiauteSelecionado(ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoDARF.GetTiposLeiaute()[0], "Lista"), emissao, new OcorrenciaCollection());
			string[] darf = linhas.Single(l => l.Contains("8301"));
			Assert.Contains("42,10", darf);
			Assert.Contains("25/01/2027", darf);
		}

		/// <summary>Job: Guias > DARF > Contribuição Previdenciária gives under 1082 the INSS withheld in the calculations paid in the period.</summary>
		[Fact]
		public void DARFContribuicaoPrevidenciariaSomaOINSSRetido()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			FiltroIRRF filtro = new FiltroIRRF { DataInicial = new DateTime(2026, 12, 1), DataFinal = new DateTime(2026, 12, 31) };
			FiltroEmissaoDARF emissao = new FiltroEmissaoDARF { DataPagamento = new DateTime(2027, 1, 20), TipoDarf = TipoDARF.Contribuicao };
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioRelacaoDARFContribuicao), "OnGeraRelatorio", new[] { empresa }, filtro,
				new SelecaoLeiauteForm.LeiauteSelecionado(new TipoLeiaute(Modulo.Radar, "RDA", TipoModelador.LEIAUTE_IMPRESSAO, "Leiaute de Impressão Filial"), "Lista"), emissao);
			// November's calculation, paid on 05/12/2026: 399,00 + 270,65 + 244,89.
			Assert.Contains("914,54", linhas.Single(l => l.Contains("1082")));
		}

		/// <summary>Job: Guias > DARF > Normal remembers its filter (FiltroMemorizavelBiz) and shows it when opened again.</summary>
		[Fact]
		public void DARFNormalLembraOFiltro()
		{
			string dados = Apoio.NovosDados();
			string propriedades = Path.Combine(dados, "0001", "propriedadesRH.xml");
			File.WriteAllText(propriedades, File.ReadAllText(propriedades).Replace("memorizarFiltros=\"false\"", "memorizarFiltros=\"true\""));
			string[] lembrado = null;
			Tela.Folha(janela =>
			{
				Tela.Linhas(() => Apoio.Chama(janela, "relatoriosGuiaDARFCommand_CommandExecute", janela, EventArgs.Empty), dialogo =>
				{
					global::Folha.Relatorios.SelecaoPeriodoDARFControl periodo = Apoio.Campo<global::Folha.Relatorios.SelecaoPeriodoDARFControl>(dialogo, "selecaoPeriodoControl");
					Apoio.Campo<DataTextBox>(periodo, "periodoTextBox").MesAno = new MesAno(12, 2026);
					periodo.DataEmissao = new DateTime(2027, 1, 15);
					periodo.DataPagamento = new DateTime(2027, 1, 20);
					Apoio.Campo<System.Windows.Forms.TextBox>(periodo, "observacoesTextBox").Text = "Filtro lembrado";
				});
				Tela.Linhas(() => Apoio.Chama(janela, "relatoriosGuiaDARFCommand_CommandExecute", janela, EventArgs.Empty), dialogo =>
				{
					global::Folha.Relatorios.SelecaoPeriodoDARFControl periodo = Apoio.Campo<global::Folha.Relatorios.SelecaoPeriodoDARFControl>(dialogo, "selecaoPeriodoControl");
					lembrado = new[] { periodo.FiltroIRRF.DataInicial.ToString("dd/MM/yyyy"), periodo.DataEmissao.ToString("dd/MM/yyyy"), periodo.DataPagamento.ToString("dd/MM/yyyy"), periodo.ObservacaoFiltro };
				});
			});
			Assert.Equal(new[] { "01/12/2026", "15/01/2027", "20/01/2027", "Filtro lembrado" }, lembrado);
		}

		/// <summary>The competência of a remembered filter (GPS Normal's) comes back, the 13th salary's too.</summary>
		[Fact]
		public void FiltroLembradoGuardaACompetencia()
		{
			Apoio.NovosDados();
			FiltroMemorizavelBiz filtros = new FiltroMemorizavelBiz(RadarInstance.AbreEmpresa("0001"));
			filtros.GravaFiltro("GPS", new global::Folha.Relatorios.FiltroGPSNormal { Competencia = new Competencia(13, 2026) });
			Assert.Equal(new Competencia(13, 2026), filtros.LeFiltro<global::Folha.Relatorios.FiltroGPSNormal>("GPS").Competencia);
		}

		/// <summary>Job: Guias > Contribuições Sindicais > Diversas lists each member's contribution by the discount clause of the union's agreement in force.</summary>
		[Fact]
		public void ContribuicaoSindicalDiversasPelaClausulaDaConvencao()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			Calculo dezembro = new CalculoBiz(empresa).Le(3);
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioContribuicaoSindicalDiversos), "OnGeraRelatorio",
				new SelecaoLeiauteForm.LeiauteSelecionado(new TipoLeiaute(Modulo.Folha, "CND", TipoModelador.WKDoc, "Leiaute de Impressão Contribuição Sindical - Diversos"), "Lista"),
				(ushort)3, (ushort)1, dezembro, new DateTime(2027, 1, 10), TipoContribuicaoSindicalDiversos.Assistencial);
			// 1,5% of the salary of the union's members: Ana 3.500,00 and Elisa 2.900,00.
			Assert.Contains("52,50", linhas.Single(l => l.Contains("Ana Souza")));
			Assert.Contains("43,50", linhas.Single(l => l.Contains("Elisa Prado")));
			Assert.All(linhas.Where(l => l.Contains("Sindicato dos Trabalhadores no Comércio")), l => Assert.Contains("96,00", l));
		}
	}
}
