using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.DominioNIS;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK;
using Xunit;

namespace Tests.Folha
{
	// Relatórios > Guias (DARF, GPS, Contribuição Sindical), Qualificação Cadastral and NIS.
	public class GuiasTests
	{
		private static readonly BindingFlags Privado = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

		/// <summary>Job: Guias > DARF > Normal gives the IRRF of the calculations paid in the period under code 0561, and stores the DARF for the 2ª via.</summary>
		[Fact]
		public void DARFNormalSomaOIRRFPagoNoPeriodo()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			FiltroIRRF filtro = new FiltroIRRF { DataInicial = new DateTime(2026, 11, 1), DataFinal = new DateTime(2026, 12, 31), UnificarEmpregados = true };
			FiltroEmissaoDARF emissao = new FiltroEmissaoDARF { DataPagamento = new DateTime(2027, 1, 20), TipoDarf = TipoDARF.IRRF_Normal };
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioRelacaoDARF), "OnGeraRelatorio", new[] { empresa }, filtro,
				new SelecaoLeiauteForm.LeiauteSelecionado(DocumentoDARF.GetTiposLeiaute()[0], "Lista"), emissao, new OcorrenciaCollection());
			string[] darf = linhas.Single(l => l.Contains("0561"));
			Assert.Contains("354,44", darf);
			Assert.Contains("20/01/2027", darf);
			Assert.Equal(354.44m, new DARFBiz(empresa).BuscaDARF().Single(d => d.Competencia == Competencia.Parse("12/2026") && d.CodigoReceita == "0561" && d.IdFilial == 1).ValorPrincipal);
		}

		/// <summary>Job: Guias > DARF > Emissão 2ª via fills the DARF's text model with the stored DARF's values.</summary>
		[Fact]
		public void DARF2aViaPreencheOModeloComODARFGravado()
		{
			string dados = Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			DARF darf = new DARFBiz(empresa).Le(1);
			typeof(global::Folha.Relatorios.RelatorioRelacaoDARF).GetMethod("OnGeraRelatorio2aVia", Privado).Invoke(null, new object[] { empresa,
				new SelecaoLeiauteForm.LeiauteSelecionado(new TipoLeiaute(Modulo.Radar, "RDA", TipoModelador.Default, "Leiaute de Impressão Filial"), "DARF"), darf,
				new FiltroEmissaoDARF { Observacao = "Segunda via" } });
			string texto = File.ReadAllText(Path.Combine(dados, "0001", "Documentos", "DARF.txt"));
			Assert.Contains("Código da receita .......... 0561", texto);
			Assert.Contains("Valor total ................ 310,55", texto);
			Assert.Contains("Segunda via", texto);
		}

		/// <summary>Job: Guias > GPS > Normal makes the branch's GPS of the competência from the employees' INSS, stores it and prints it.</summary>
		[Fact]
		public void GPSNormalGeraEImprimeAGuiaDaFilial()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			global::Folha.Relatorios.FiltroGPSNormal filtro = new global::Folha.Relatorios.FiltroGPSNormal { Competencia = Competencia.Parse("11/2026"), DataPagamento = new DateTime(2026, 12, 18) };
			Dictionary<AbreEmpresaResult, IGuiaGPS[]> guias = global::Folha.Relatorios.SelecaoLeiauteGPSEmpresasForm.GeraGuias(new[] { empresa }, new uint[0], filtro, ref ocorrencias);
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioGPSEmpresas), "OnGeraRelatorio", new[] { empresa }, guias,
				new SelecaoLeiauteForm.LeiauteSelecionado(ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoGPS.GetTiposLeiaute()[0], "Lista"));
			string[] guia = linhas.Single(l => l.Contains("11/2026"));
			Assert.Contains("914,54", guia);
			Assert.Contains(new GPSBiz(empresa).Busca(new GPSFiltro()), g => g.Competencia == Competencia.Parse("11/2026") && g.Valor == 914.54m && g.DataPagamento == new DateTime(2026, 12, 18));
		}

		/// <summary>Job: Guias > Contribuições Sindicais > Sindical lists the contribution annotated of each employee to the union and the guide's total.</summary>
		[Fact]
		public void ContribuicaoSindicalListaAContribuicaoDeCadaEmpregado()
		{
			Apoio.NovosDados();
			RadarInstance.AbreEmpresa("0001");
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioContribuicaoSindical), "OnGeraRelatorio",
				new SelecaoLeiauteForm.LeiauteSelecionado(new TipoLeiaute(Modulo.Folha, "CNS", TipoModelador.HTML, "Contribuição Sindical"), "Guia de contribuição sindical"),
				(ushort)1, (ushort)0, 2024, 0m, null, new DateTime(2024, 4, 30));
			string[] ana = linhas.Single(l => l.Contains("Ana Souza"));
			Assert.Contains("116,67", ana);
			Assert.Equal(2, ana.Count(c => c == "116,67"));
		}

		/// <summary>Job: eSocial > Qualificação Cadastral > Arquivo writes "CPF;NIS;NOME;DN" of each employee with CPF and NIS, in the company's folder.</summary>
		[Fact]
		public void QualificacaoCadastralGravaOArquivoDaFilial()
		{
			string dados = Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			string pasta = Path.Combine(dados, "qualificacao");
			Type relatorio = typeof(global::Folha.Relatorios.RelatorioQualificacaoCadastral);
			var filtros = ((IEnumerable<FiltroQualificacao>)relatorio.GetMethod("GetFiltrosEmpresaFiliais", Privado)
				.Invoke(null, new object[] { empresa, new FiltroQualificacao { LocalArquivo = pasta }, new uint[] { 1, 2, 3, 4, 5 } })).ToList();
			ELDETEC.Radar.Folha.Objetos.Helpers.InfoQualificacaoGravacao info = new QualificacaoBiz(empresa).GeraArquivo(empresa, filtros.Single().Funcionarios);
			Assert.True((bool)relatorio.GetMethod("GravaArquivo", Privado).Invoke(null, new object[] { info, filtros.Single() }));
			string arquivo = Directory.GetFiles(dados, "*D.CNS.CPF.001.11222333000181.TXT", SearchOption.AllDirectories).Single();
			string[] linhas = File.ReadAllLines(arquivo, Encoding.Default);
			Assert.Equal("39053344705;12056789013;ANA SOUZA;20111990", linhas[0]);
			Assert.Equal(3, linhas.Length);
			Assert.Equal(2, info.Ocorrencias.Count);
		}

		/// <summary>Job: Legais > Cadastro NIS > Retorno reads the return file and writes the NIS returned into the employee of the CPF.</summary>
		[Fact]
		public void RetornoNISGravaONISNoEmpregado()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			// Carla Mendes has no NIS; she is given her CPF.
			Funcionario carla = new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Le(3);
			carla.CPF = "11144477735";
			new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Grava(ref carla);
			GeracaoCadastroNIS geracao = new GeracaoCadastroNIS(empresa);
			List<ELDETEC.Radar.Folha.Biz.DominioNIS.TiposRegistroLogico.CadastroNISException> erros = new List<ELDETEC.Radar.Folha.Biz.DominioNIS.TiposRegistroLogico.CadastroNISException>();
			FiltroNIS filtro = new FiltroNIS { IdsFuncionarios = new uint[] { 3 }, TipoArquivo = TipoArquivoNIS.InterComunicacao, LocalArquivo = Path.Combine(Path.GetTempPath(), "nis-" + Guid.NewGuid().ToString("N")) };
			InfoNISGravacao info = geracao.Gera(filtro, ref erros);
			Assert.Equal(new uint[] { 3 }, info.GetFuncionarios("0001"));
			NIS nis = new NIS { Data = filtro.DataGeracao, TipoArquivo = filtro.TipoArquivo, Empresa = "0001", TipoRemessa = TipoRemessaNIS.Original };
			nis.IdsFuncionarios.Add(3);
			geracao.Grava(ref nis);

			// The return is the file sent with the NIS the Caixa gave in the NIS field (0902 line).
			string retorno = string.Join("\n", File.ReadAllLines(info.Arquivo, Encoding.Default)
				.Select(l => l.Substring(45, 4) == "0902" ? l.Substring(0, 265) + "19012345672" + l.Substring(276) : l));
			using (global::Folha.NISForm form = new global::Folha.NISForm(empresa))
			{
				Apoio.Chama(form, "NISForm_Load", form, EventArgs.Empty);
				object[] argumentos = { retorno, nis };
				Apoio.Responde(() => form.GetType().GetMethod("ProcessarNIS", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, argumentos), DialogResult.Yes);
			}
			Assert.Equal("19012345672", new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Le(3).PisPasep);
			NIS processado = geracao.Busca(true).Single();
			Assert.True(processado.Processado);
			Assert.Equal(StatusProcessamentoNIS.Sucesso, processado.Status);
		}
	}
}
