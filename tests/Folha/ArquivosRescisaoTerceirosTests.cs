using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Folha's termination files, the transfers and the third parties' reports, through Folha's menu items.</summary>
	public class ArquivosRescisaoTerceirosTests
	{
		/// <summary>The data copy with CPF and PIS for the two dismissed employees (the sample's have none, which other tests pin); its folder.</summary>
		private static string DadosComDemitidosDocumentados()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument xml = XDocument.Load(arquivo);
			foreach (string[] documentos in new[] { new[] { "3", "11144477735", "17033259504" }, new[] { "4", "22233344405", "12056789021" } })
			{
				XElement funcionario = xml.Root.Elements("funcionario").Single(f => (string)f.Attribute("id") == documentos[0]);
				funcionario.SetAttributeValue("cpf", documentos[1]);
				funcionario.SetAttributeValue("pis", documentos[2]);
			}
			xml.Save(arquivo);
			return dados;
		}

		/// <summary>Rescisões > RSD - Arquivo: the file where the user chose, one record per dismissed employee and the count.</summary>
		[Fact]
		public void RSDArquivoUmRegistroPorDemitido()
		{
			string dados = DadosComDemitidosDocumentados();
			string arquivo = Path.Combine(dados, "rsd.txt");
			Tela.Folha(janela => Tela.Linhas(() => Apoio.Chama(janela, "relatoriosRescRSDArquivoCommand_CommandExecute", janela, EventArgs.Empty), dialogo =>
			{
				((SelecaoLeiauteForm)dialogo).SelecaoFuncionariosControl.Selecionados = new uint[] { 3, 4 };
				Apoio.Campo<ArquivoTextBox>(Apoio.Campo<object>(dialogo, "control"), "localArquivoGeradoTextBox").Text = arquivo;
			}));
			string[] linhas = File.ReadAllLines(arquivo);
			Assert.Equal("01" + "11144477735" + "17033259504" + "Carla Mendes".PadRight(40) + "01042019" + "15032026", linhas[1].Substring(0, 80));
			Assert.Equal("01" + "22233344405" + "12056789021" + "Diego Ramos".PadRight(40) + "10012022" + "30092026", linhas[2].Substring(0, 80));
			Assert.Equal("99000002", linhas[3]);
		}

		/// <summary>Rescisões > Homolognet > Arquivo: one file per dismissed employee in the folder chosen.</summary>
		[Fact]
		public void HomolognetArquivoPorDemitido()
		{
			string dados = DadosComDemitidosDocumentados();
			string pasta = Directory.CreateDirectory(Path.Combine(dados, "homolognet")).FullName;
			Tela.Folha(janela => Tela.Linhas(() => Apoio.Chama(janela, "relatoriosLegaHomolognetCommand_CommandExecute", janela, EventArgs.Empty), dialogo =>
			{
				Apoio.Campo<TextBox>(Apoio.Campo<object>(dialogo, "control"), "localTextBox").Text = pasta;
				((SelecaoLeiauteForm)dialogo).SelecaoFuncionariosControl.Selecionados = new uint[] { 3, 4 };
			}));
			XElement carla = XDocument.Load(Path.Combine(pasta, "HOMOLOGNET_11144477735.xml")).Root;
			Assert.Equal("Carla Mendes", (string)carla.Element("empregado").Attribute("nome"));
			Assert.Equal("2026-03-15", (string)carla.Element("rescisao").Attribute("demissao"));
			XElement diego = XDocument.Load(Path.Combine(pasta, "HOMOLOGNET_22233344405.xml")).Root;
			Assert.Equal("2026-09-30", (string)diego.Element("rescisao").Attribute("demissao"));
			Assert.Equal(2, Directory.GetFiles(pasta).Length);
		}

		/// <summary>Relatórios > Transferências: the sample's transfer of Ana from the Filial Sul (2) to filial 1 on 02/01/2025.</summary>
		[Fact]
		public void TransferenciasArmazenadas()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioTransferencias.FazRelatorio("Relatórios - Transferências"), dialogo =>
				Apoio.Campo<ELDETEC.Radar.Folha.Windows.TipoTransferenciaComboBox>(Apoio.Campo<object>(dialogo, "control"), "tipoTransferenciaComboBox").TipoTransferenciaSelecionada = TipoTransferencia.Filial);
			Assert.Contains(linhas, l => l.Length > 6 && l[1] == "02/01/2025" && l[3] == "1" && l[4] == "Ana Souza" && l[5].Contains("Filial Sul") && l[6].StartsWith("1 - "));
		}

		/// <summary>Terceiros > RPCI: the receipt of the payment of 05/2026 to Marcos Vieira, with its INSS and net amount.</summary>
		[Fact]
		public void RPCIDoContribuinteIndividual()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioRPCI.FazRelatorio("Relatórios - Terceiros - RPCI"), dialogo =>
			{
				object control = Apoio.Campo<object>(dialogo, "control");
				Apoio.Campo<DataTextBox>(control, "inicialTextBox").Data = new DateTime(2026, 5, 1);
				Apoio.Campo<DataTextBox>(control, "finalTextBox").Data = new DateTime(2026, 5, 31);
			});
			Assert.Contains(linhas, l => l.Contains("Marcos Vieira") && l.Contains("101") && l.Contains("2.000,00") && l.Contains("370,00") && l.Contains("1.630,00"));
		}

		/// <summary>Terceiros > Relações: the third parties with their registration, and the count.</summary>
		[Fact]
		public void RelacaoDeTerceiros()
		{
			List<string[]> linhas = Tela.Relatorio(() => global::Folha.Relatorios.RelatorioRelacaoTerceiros.FazRelatorio("Relatórios - Terceiros - Relações"), dialogo => { });
			Assert.Contains(linhas, l => l.Length > 3 && l[0] == "14" && l[1] == "Cooperativa de Serviços Unidos" && l[3] == "77788899900095");
			Assert.Contains(linhas, l => l.Length > 1 && l[0] == "Total" && l[1] == "16 terceiro(s)");
		}
	}
}
