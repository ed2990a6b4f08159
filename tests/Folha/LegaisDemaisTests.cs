using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Relatórios > Legais, the jobs LegaisTests leaves out: CAGED Relatório, PPP, Comprovantes de Rendimentos and Cadastro NIS > Arquivo
	/// on the sample company (funcionarios.xml, the calculations of 2026, responsaveis.xml).
	/// </summary>
	public class LegaisDemaisTests
	{
		/// <summary>Job: Legais > CAGED Relatório lists the month's dismissal (Diego, 30/09/2026) and the totals.</summary>
		[Fact]
		public void CAGEDListaADemissaoDoMes()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioCAGED.FazRelatorio("Relatórios - Legais - CAGED - Relatório"),
				dialogo => Apoio.Chama(dialogo, "set_Filtro", new CAGEDFiltro { Competencia = new Competencia(9, 2026) }));
			string[] diego = linhas.Single(l => l.Contains("Diego Ramos"));
			Assert.Equal("Demissão", diego[0]);
			Assert.Contains("30/09/2026", diego);
			Assert.Equal(new[] { "Total", "0 admissão(ões)", "1 demissão(ões)" }, Tela.Linha(linhas, "Total").Take(3));
		}

		/// <summary>Job: Legais > PPP writes the PPP text (Leiautes/PPP) of each chosen employee with NIS; one without NIS (Carla) is left out.</summary>
		[Fact]
		public void PPPDoEmpregadoComNIS()
		{
			string dados = Apoio.NovosDados();
			Tela.Folha(janela => Tela.Linhas(() => Apoio.Chama(janela, "relatoriosLegaPPPCommand_CommandExecute", janela, EventArgs.Empty),
				dialogo => ((SelecaoLeiauteForm)dialogo).SelecaoFuncionariosControl.Selecionados = new uint[] { 1, 3 }));
			string texto = File.ReadAllText(Path.Combine(dados, "0001", "Documentos", "PPP.txt"));
			Assert.Contains("Ana Souza", texto);
			Assert.Contains("12056789013", texto);
			Assert.DoesNotContain("Carla Mendes", texto);
		}

		/// <summary>
		/// Job: Legais > Comprovantes de Rendimentos gives each chosen employee's income, INSS and IRRF of the year, signed by the
		/// responsável chosen, who is offered again the next time.
		/// </summary>
		[Fact]
		public void ComprovanteDeRendimentosDoAno()
		{
			List<string[]> linhas = null;
			uint lembrado = 0;
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				linhas = Tela.Linhas(() => Apoio.Chama(janela, "relatoriosLegaComprovantesRendimentosCommand_CommandExecute", janela, EventArgs.Empty), dialogo =>
				{
					((SelecaoLeiauteForm)dialogo).SelecaoTerceirosControl.Selecionados = new uint[] { 1, 2, 5 };
					Apoio.Chama(dialogo, "set_Filtro", new FiltroDIRF { AnoCalendario = 2026, IdResponsavel = 2 });
				});
				using (global::Folha.SelecaoComprovanteRendimentosUserControl controle = new global::Folha.SelecaoComprovanteRendimentosUserControl())
					lembrado = controle.IdResponsavel;
			});
			string[] ana = linhas.Single(l => l.Contains("Ana Souza"));
			Assert.Equal(new[] { "46.275,00", "4.384,41", "1.634,99" }, new[] { ana[5], ana[6], ana[7] });
			Assert.Equal("Maria da Silva", ana.Last());
			Assert.Equal(3, linhas.Count(l => l.Contains("Maria da Silva")));
			Assert.Equal(2u, lembrado);
		}

		/// <summary>
		/// Job: Legais > Cadastro NIS > Arquivo writes the NIS file of the chosen employee without NIS (Carla, given a CPF) and stores
		/// the file sent, in the name of the responsável for the NIS (the sample's first).
		/// </summary>
		[Fact]
		public void CadastroNISGravaOArquivo()
		{
			string dados = Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			Funcionario carla = new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Le(3);
			carla.CPF = "11144477735";
			new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Grava(ref carla);
			string pasta = Path.Combine(dados, "nis");
			List<string> mensagens = new List<string>();
			Tela.Folha(janela => Tela.Linhas(() => Apoio.Chama(janela, "relLegalCadastroNISGeracaoMenuItem_Click", janela, EventArgs.Empty), dialogo =>
			{
				((SelecaoLeiauteForm)dialogo).SelecaoTerceirosControl.Selecionados = new uint[] { 3 };
				Apoio.Chama(dialogo, "set_FiltroNIS", new FiltroNIS { IdResponsavel = 1, LocalArquivo = pasta, TipoArquivo = TipoArquivoNIS.InterComunicacao });
			}, mensagens));
			string arquivo = Directory.GetFiles(pasta).Single();
			Assert.Contains("Cadastro de NIS gerado com sucesso.\n\nArquivo: " + arquivo, mensagens);
			string texto = File.ReadAllText(arquivo);
			Assert.Contains("11144477735", texto);
			Assert.Contains("CARLA MENDES", texto);
			Assert.Contains("CONTABILIDADE EXEMPLO LTDA", texto);
			Assert.Equal(new uint[] { 3 }, new ELDETEC.Radar.Folha.Biz.DominioNIS.GeracaoCadastroNIS(empresa).Busca(true).Single().IdsFuncionarios);
		}
	}
}
