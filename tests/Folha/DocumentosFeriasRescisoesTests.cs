using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Relatórios > Férias, Afastamentos, Rescisões and Aviso Prévio > Documentos, through the classes Folha's menu items call, in the program on a data copy.</summary>
	public class DocumentosFeriasRescisoesTests
	{
		/// <summary>Férias > Documentos of July 2025: Ana Souza's vacation (ferias.xml id 3) with its days and amounts.</summary>
		[Fact]
		public void FeriasDocumentoTrazOGozoDeJulho()
		{
			Apoio.NovosDados();
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => global::Folha.Relatorios.RelatorioFerias.FazRelatorioFeriasDocumentos("Férias"), selecao =>
			{
				Control painel = Apoio.Campo<Control>(selecao, "control");
				Apoio.Campo<DataTextBox>(painel, "dataInicialTextBox").Data = new DateTime(2025, 7, 1);
				Apoio.Campo<DataTextBox>(painel, "dataFinalTextBox").Data = new DateTime(2025, 7, 31);
				Apoio.Chama(selecao, "filtraFuncionario");
			}));
			Assert.Single(linhas);
			Assert.Equal(new[] { "1", "Ana Souza", "01/02/2020", "01/02/2024", "31/01/2025", "01/07/2025", "30/07/2025", "30" }, linhas[0].Skip(1).Take(8));
			Assert.Equal(new[] { "3.500,00", "0,00", "1.166,67" }, linhas[0].Skip(14).Take(3));
			Assert.Equal(new[] { "4.666,67", "690,62", "3.976,05" }, linhas[0].Skip(linhas[0].Length - 3));
		}

		/// <summary>Afastamentos > Documentos, the CAT: Ana Souza's work accident leave of July 2026 (CAT 1).</summary>
		[Fact]
		public void AfastamentoDocumentoCAT()
		{
			Apoio.NovosDados();
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => global::Folha.Relatorios.RelatorioAfastamentosCAT.FazRelatorioAfastamentoDocumentos("Afastamentos"), selecao => { }));
			Assert.Single(linhas);
			Assert.Equal(new[] { "4", "1", "Ana Souza", "Acidente de trabalho", "01/07/2026", "10/07/2026", "11/07/2026", "10" }, linhas[0].Skip(1).Take(8));
		}

		/// <summary>
		/// Rescisões > Documentos: Diego Ramos' termination of 30/09/2026 (rescisoes.xml id 2, calculated in the copy) with its rubricas and
		/// totals; no vacation period of his kept, the four complete since 10/01/2022 are owed whole, with 9/12 of the running one.
		/// </summary>
		[Fact]
		public void RescisaoDocumentoComRubricasETotais()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			RescisaoBiz biz = new RescisaoBiz(empresa);
			Rescisao rescisao = biz.Le(2);
			rescisao.CodigoMotivo = 2;
			rescisao.DataPagamento = new DateTime(2026, 10, 9);
			Funcionario diego = new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Le(4);
			biz.Grava(ref diego, ref rescisao, null, false);
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => global::Folha.Relatorios.RelatorioFuncionario.FazRelatorioRescisao("Rescisões"), selecao =>
			{
				Control painel = Apoio.Campo<Control>(selecao, "control");
				Apoio.Campo<DataTextBox>(painel, "dataInicialTextBox").Data = new DateTime(2026, 9, 1);
				Apoio.Campo<DataTextBox>(painel, "dataFinalTextBox").Data = new DateTime(2026, 9, 30);
				Apoio.Chama(selecao, "AplicaFiltroDemitidos");
			}));
			Assert.Single(linhas);
			Assert.Equal(new[] { "4", "Diego Ramos" }, linhas[0].Skip(2).Take(2));
			Assert.Equal("30/09/2026", linhas[0][9]);
			Assert.Equal(new[] { "2.600,00", "0,00", "1.950,00", "12.350,00", "4.116,67", "363,96", "0,00", "1.288,35", "20.652,71" }, linhas[0].Skip(13).Take(9));
			Assert.Equal("1 Salário 2.600,00; 10 Terço de férias 4.116,67; 3 Desconto de INSS 363,96; 9 FGTS 364,00", linhas[0][linhas[0].Length - 1]);
		}

		/// <summary>Rescisões > Aviso Prévio > Documentos: Bruno Lima's indemnified notice of 45 days in the text model.</summary>
		[Fact]
		public void AvisoPrevioDocumento()
		{
			string dados = Apoio.NovosDados();
			Tela.Folha(janela => Tela.Linhas(() => global::Folha.Relatorios.RelatorioAvisoPrevio.FazRelatorioAvisoPrevioDocumento("Aviso Prévio"), selecao => { }));
			string texto = File.ReadAllText(Path.Combine(dados, "0001", "Documentos", "Aviso prévio.txt"));
			Assert.Contains("Ao(À) Sr(a). Bruno Lima (código 2), admitido(a) em 15/06/2021.", texto);
			Assert.Contains("Aviso prévio Indenizado de 45 dias, de 05/06/2026 a 19/07/2026", texto);
			Assert.Contains("O pagamento das verbas rescisórias será feito em 12/06/2026, às 10:00", texto);
		}
	}
}
