using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.DominioNIS;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using Xunit;
using static ELDETEC.Radar.RadarInterop;

namespace Tests.Folha
{
	// Relatórios > Legais: RAIS, DIRF, the eSocial events sent, CAGED and the NIS return.
	public class LegaisTests
	{
		private static ExibeConfiguradorResult Configurador(string nome)
		{
			return new ExibeConfiguradorResult { GerarRelatorio = true, nomeRelatorio = nome };
		}

		/// <summary>Job: Legais > RAIS Relatório lists each employee's pay of each month of the base year and the year's total.</summary>
		[Fact]
		public void RAISListaAsRemuneracoesDoAno()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			FiltroRAIS filtro = new FiltroRAIS { Rais = new Rais { AnoBase = 2026 }, EmpresasSelecionadas = new[] { empresa } };
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioRAIS), "OnGeraRelatorio", Configurador("Relatório de Valores RAIS"), filtro);
			string[] ana = linhas.Single(l => l.Contains("Ana Souza"));
			Assert.Equal("4.210,00", ana[14]);
			Assert.Equal("50.485,00", ana.Last());
			Assert.Equal("155.395,40", linhas.Single(l => l[0] == "Total").Last());
		}

		/// <summary>Job: Legais > DIRF Relatório gives the income, INSS and IRRF of each employee, and SomenteTotais only his year's totals.</summary>
		[Fact]
		public void DIRFSomaRendimentosINSSeIRRF()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			FiltroDIRF filtro = new FiltroDIRF { AnoCalendario = 2026, SomenteTotais = true, EmpresasSelecionadas = new[] { empresa } };
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioDIRF), "OnGeraRelatorio", Configurador("Relação DIRF"), filtro);
			Assert.Equal(new[] { "Total", "46.275,00", "4.384,41", "1.634,99" }, linhas.Single(l => l.Contains("Ana Souza")).Skip(3));
			Assert.Equal(new[] { "143.280,00", "12.676,95", "2.127,79" }, linhas.Single(l => l[0] == "Total geral").Skip(4));
		}

		/// <summary>The DIRF declares by month of payment: Ana's 12/2026, paid 05/01/2027, is January of 2027.</summary>
		[Fact]
		public void DIRFPeloMesDoPagamento()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			FiltroDIRF filtro = new FiltroDIRF { AnoCalendario = 2027, EmpresasSelecionadas = new[] { empresa } };
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioDIRF), "OnGeraRelatorio", Configurador("Relação DIRF"), filtro);
			Assert.Equal(new[] { "01", "4.210,00", "399,00", "149,05" }, linhas.First(l => l.Contains("Ana Souza")).Skip(3));
		}

		/// <summary>Job: Relatórios > eSocial > Relação de Eventos Enviados lists the events sent in a lote, with their receipt.</summary>
		[Fact]
		public void RelacaoEventoseSocialListaOsEnviados()
		{
			Apoio.NovosDados();
			RadarInstance.AbreEmpresa("0001");
			FiltroRelacaoEventoseSocial filtro = new FiltroRelacaoEventoseSocial { DataInicial = new DateTime(2020, 1, 1) };
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioRelacaoEventoseSocial), "OnGeraRelatorioEventoseSocial", Configurador("Relação de Eventos eSocial"), filtro);
			Assert.Equal(new[] { "eSocial_S2220", "eSocial_S2240", "Total" }, linhas.Select(l => l[0]));
			Assert.Equal("1.2.0000000000000000101", linhas[0][6]);
		}

		/// <summary>CAGED lists an admission of the month as reemprego when the CPF had an earlier employment.</summary>
		[Fact]
		public void CAGEDDistingueReemprego()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			ELDETEC.Radar.Objetos.Funcionario antigo = new ELDETEC.Radar.Objetos.Funcionario { Id = 1, CPF = "1", DataAdmissao = new DateTime(2020, 1, 1) };
			ELDETEC.Radar.Objetos.Funcionario novo = new ELDETEC.Radar.Objetos.Funcionario { Id = 2, CPF = "1", DataAdmissao = new DateTime(2026, 11, 3) };
			Assert.Equal(TipoAdmissaoCAGED.Reemprego, DocumentoCAGED.TipoAdmissao(novo, new[] { antigo, novo }));
			Assert.Equal(TipoAdmissaoCAGED.PrimeiroEmprego, DocumentoCAGED.TipoAdmissao(antigo, new[] { antigo, novo }));
		}

		/// <summary>
		/// Job: Legais > Cadastro NIS > Retorno with the sample return file (data/0001/NIS) of the file sent for Carla and Diego:
		/// Diego's refused record is shown with its code of data/mensagensNIS.xml, Carla's NIS is written (she is given the file's CPF).
		/// </summary>
		[Fact]
		public void RetornoNISDeExemploMostraOErroEGravaONIS()
		{
			string dados = Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			ELDETEC.Radar.Objetos.Funcionario carla = new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Le(3);
			carla.CPF = "11144477735";
			new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Grava(ref carla);
			NIS nis = new NIS { Data = new DateTime(2026, 12, 14), TipoArquivo = TipoArquivoNIS.InterComunicacao, Empresa = "0001" };
			nis.IdsFuncionarios.AddRange(new uint[] { 3, 4 });
			new GeracaoCadastroNIS(empresa).Grava(ref nis);
			ErroRetornoNIS[] erros = null;
			List<string> mensagens = null;
			// What Retorno does with the file chosen in its open-file dialog: keeps it in the company's NIS folder and processes it.
			Tela.Folha(janela => mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "relLegalCadastroNISRetornoMenuItem").PerformClick(), dialogo =>
			{
				if (dialogo is global::Folha.NISForm)
				{
					object conteudo = Apoio.Chama(dialogo, "CopiarArquivoRetornoNIS", Apoio.Campo<GeracaoCadastroNIS>(dialogo, "geracaoCadastroNIS"),
						Path.Combine(dados, "0001", "NIS", "Retorno_NISI_0001_1_20261214_V01.TXT"), nis.GetNomeArquivoRetornoNIS(), true);
					Apoio.Chama(dialogo, "ProcessarNIS", conteudo, nis);
				}
				else
					erros = ((IEnumerable)Apoio.Campo<WK.Windows.Forms.WKGrid>(dialogo, "ocorrenciasGrid").DataSource).Cast<ErroRetornoNIS>().ToArray();
				dialogo.Close();
			}, DialogResult.Yes));
			ErroRetornoNIS erro = Assert.Single(erros);
			Assert.Equal(new object[] { "987.654.321-00", "0370", 1001u, "Registro do empregado recusado; NIS não atribuído." }, new object[] { erro.CPFFormatado, erro.CodigoCampo, erro.CodigoErro, erro.Descricao });
			Assert.Equal(new[] { "Existem empregados que foram processados corretamente. Deseja gravar o NIS destes empregados?" }, mensagens);
			Assert.Equal("19012345672", new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Le(3).PisPasep);
			Assert.Equal(StatusProcessamentoNIS.Parcial, new GeracaoCadastroNIS(empresa).Busca(true).Single().Status);
		}
	}
}
