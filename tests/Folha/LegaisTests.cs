using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using Xunit;
using static ELDETEC.Radar.RadarInterop;

namespace Tests.Folha
{
	// Slice E (issue 24).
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
			Assert.Equal("8.420,00", ana.Last());
			Assert.Equal("20.565,28", linhas.Single(l => l[0] == "Total").Last());
		}

		/// <summary>Job: Legais > DIRF Relatório gives the income, INSS and IRRF of each employee, and SomenteTotais only his year's totals.</summary>
		[Fact]
		public void DIRFSomaRendimentosINSSeIRRF()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			FiltroDIRF filtro = new FiltroDIRF { AnoCalendario = 2026, SomenteTotais = true, EmpresasSelecionadas = new[] { empresa } };
			List<string[]> linhas = Tela.Imprime(typeof(global::Folha.Relatorios.RelatorioDIRF), "OnGeraRelatorio", Configurador("Relação DIRF"), filtro);
			Assert.Equal(new[] { "Total", "8.420,00", "798,00", "298,10" }, linhas.Single(l => l.Contains("Ana Souza")).Skip(3));
			Assert.Equal(new[] { "20.565,28", "1.829,08", "372,48" }, linhas.Single(l => l[0] == "Total geral").Skip(4));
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
	}
}
