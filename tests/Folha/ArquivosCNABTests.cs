using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Movimentos > Arquivos CNABs (Folha's Pagamentos: credit and TED; PRIDAREX's 101114: credit and cheque,
	/// 101115: the payslips) on April's payroll (04/2026-000007: Ana 3.161,95 and Bruno 2.832,16 at Itaú, Diego
	/// 2.483,41 at Banco do Brasil, Elisa 2.664,96 without an account), sent by Itaú in the FEBRABAN 240 layouts; and
	/// the payslips' items in the sample's payslip layouts, Abertura de Contas (101113).
	/// </summary>
	public class ArquivosCNABTests
	{
		/// <summary>Chooses the kind, the calculation, the bank and the first layout, types the file and clicks OK; the messages shown.</summary>
		private static List<string> Gera(Form janela, int tipo, string banco, string arquivo)
		{
			Apoio.Campo<ComboBox>(janela, "tipoArquivoComboBox").SelectedIndex = tipo;
			List<string> mensagens = Apoio.Digita(janela, "calculoTextBox", "04/2026-000007");
			mensagens.AddRange(Apoio.Digita(janela, "portadoresTextBox", banco));
			ComboBox leiautes = Apoio.Campo<ComboBox>(janela, "leiauteComboBox");
			leiautes.SelectedIndex = leiautes.Items.Count - 1;
			mensagens.AddRange(Apoio.Digita(janela, "arquivoTextBox", arquivo));
			mensagens.AddRange(Apoio.ClicaOk(janela));
			return mensagens;
		}

		/// <summary>The field of the file's line (positions as the layout counts them, from 1).</summary>
		private static string Campo(string[] linhas, int linha, int inicio, int tamanho)
		{
			return linhas[linha].Substring(inicio - 1, tamanho);
		}

		/// <summary>Folha's Pagamentos: Itaú's employees credited into their accounts; Diego, at another bank, by TED.</summary>
		[Fact]
		public void PagamentosCreditoETEDPeloMenu()
		{
			string dados = Apoio.NovosDados();
			string credito = Path.Combine(dados, "credito.txt"), ted = Path.Combine(dados, "ted.txt");
			string numero = null;
			List<string> mensagens = new List<string>();
			Tela.Folha(janela =>
			{
				Apoio.AbreEmpresa(janela);
				MenuItem pagamentos = Apoio.Campo<MenuItem>(janela, "movimentosArquivoCNABPagamentoMenuItem");
				mensagens.AddRange(Apoio.ComDialogos(pagamentos.PerformClick, f =>
				{
					Assert.Equal(new object[] { "Crédito em conta", "TED" }, Apoio.Campo<ComboBox>(f, "tipoArquivoComboBox").Items.Cast<object>());
					numero = Apoio.Campo<TextBox>(f, "numSequencialTextBox").Text;
					mensagens.AddRange(Gera(f, 0, "341", credito));
				}));
				mensagens.AddRange(Apoio.ComDialogos(pagamentos.PerformClick, f => mensagens.AddRange(Gera(f, 1, "341", ted))));
			});
			Assert.Equal(new[] { "Arquivo de CNAB gerado com sucesso.", "Arquivo de CNAB gerado com sucesso." }, mensagens);

			string[] linhas = File.ReadAllLines(credito);
			Assert.Equal(8, linhas.Length);
			Assert.All(linhas, l => Assert.Equal(240, l.Length));
			Assert.Equal(new[] { "34100000", "11222333000181", "01500", "000000123456", "EMPRESA EXEMPLO LTDA", DateTime.Today.ToString("ddMMyyyy"), numero.PadLeft(6, '0'), "089" },
				new[] { Campo(linhas, 0, 1, 8), Campo(linhas, 0, 19, 14), Campo(linhas, 0, 53, 5), Campo(linhas, 0, 59, 12), Campo(linhas, 0, 73, 20), Campo(linhas, 0, 144, 8), Campo(linhas, 0, 158, 6), Campo(linhas, 0, 164, 3) });
			Assert.Equal("34100011C3001045", Campo(linhas, 1, 1, 16));
			Assert.Equal(new[] { "3410001300001A0000003410150030000000445567", "ANA SOUZA", "05052026", "BRL", "000000000316195" },
				new[] { Campo(linhas, 2, 1, 42), Campo(linhas, 2, 44, 30).TrimEnd(), Campo(linhas, 2, 94, 8), Campo(linhas, 2, 102, 3), Campo(linhas, 2, 120, 15) });
			Assert.Equal(new[] { "3410001300002B", "100039053344705" }, new[] { Campo(linhas, 3, 1, 14), Campo(linhas, 3, 18, 15) });
			Assert.Equal(new[] { "00003A", "BRUNO LIMA", "000000000283216", "00004B", "00052998224725" },
				new[] { Campo(linhas, 4, 9, 6), Campo(linhas, 4, 44, 30).TrimEnd(), Campo(linhas, 4, 120, 15), Campo(linhas, 5, 9, 6), Campo(linhas, 5, 19, 14) });
			Assert.Equal(new[] { "34100015", "000006", "000000000000599411", "34199999", "000001", "000008" },
				new[] { Campo(linhas, 6, 1, 8), Campo(linhas, 6, 18, 6), Campo(linhas, 6, 24, 18), Campo(linhas, 7, 1, 8), Campo(linhas, 7, 18, 6), Campo(linhas, 7, 24, 6) });

			linhas = File.ReadAllLines(ted);
			Assert.Equal(6, linhas.Length);
			Assert.Equal("41", Campo(linhas, 1, 12, 2));
			Assert.Equal(new[] { "018001012345000000098765", "0", "DIEGO RAMOS", "000000000248341", "00010" },
				new[] { Campo(linhas, 2, 18, 24), Campo(linhas, 2, 42, 1), Campo(linhas, 2, 44, 30).TrimEnd(), Campo(linhas, 2, 120, 15), Campo(linhas, 2, 220, 5) });
			Assert.Equal("000000000000248341", Campo(linhas, 4, 24, 18));
		}

		/// <summary>PRIDAREX's 101114: a cheque for each employee of the calculation, account or not, drawn on Itaú.</summary>
		[Fact]
		public void PagamentoEmChequePeloCodigo()
		{
			string arquivo = Path.Combine(Path.GetTempPath(), "cheque" + Guid.NewGuid().ToString("N") + ".txt");
			List<string> mensagens = new List<string>();
			mensagens.AddRange(Tests.PRIDAREX.PRIDAREXTests.Abre("-d6pD3a101114", f =>
			{
				Assert.Equal(new object[] { "Crédito em conta", "Cheque" }, Apoio.Campo<ComboBox>(f, "tipoArquivoComboBox").Items.Cast<object>());
				mensagens.AddRange(Gera(f, 1, "341", arquivo));
			}));
			Assert.Equal(new[] { "Arquivo de CNAB gerado com sucesso." }, mensagens);
			string[] linhas = File.ReadAllLines(arquivo);
			File.Delete(arquivo);
			Assert.Equal(12, linhas.Length);
			Assert.Equal("02", Campo(linhas, 1, 12, 2));
			Assert.Equal(new[] { "ANA SOUZA", "BRUNO LIMA", "DIEGO RAMOS", "ELISA PRADO" }, new[] { 2, 4, 6, 8 }.Select(l => Campo(linhas, l, 44, 30).TrimEnd()));
			Assert.Equal(new[] { "00034101500 000000000000", "000000000266496" }, new[] { Campo(linhas, 8, 18, 24), Campo(linhas, 8, 120, 15) });
			Assert.Equal("000000000001114248", Campo(linhas, 10, 24, 18));
		}

		/// <summary>
		/// PRIDAREX's 101115: the payslips' kinds; a TakeHome of April's payroll by Itaú (the sample's own layout): each
		/// employee's payment, then his payslip's items (code, description, reference, value, P or D) and totals.
		/// </summary>
		[Fact]
		public void HoleritesComAsRubricasPeloCodigo()
		{
			string arquivo = Path.Combine(Path.GetTempPath(), "holerite" + Guid.NewGuid().ToString("N") + ".txt");
			List<string> mensagens = new List<string>();
			mensagens.AddRange(Tests.PRIDAREX.PRIDAREXTests.Abre("-d6pD3a101115", f =>
			{
				Assert.Equal(new object[] { "TakeOne", "TakeHome", "BatchPrint" }, Apoio.Campo<ComboBox>(f, "tipoArquivoComboBox").Items.Cast<object>());
				mensagens.AddRange(Gera(f, 1, "341", arquivo));
			}));
			Assert.Equal(new[] { "Arquivo de CNAB gerado com sucesso." }, mensagens);
			string[] linhas = File.ReadAllLines(arquivo);
			File.Delete(arquivo);
			Assert.Equal(16, linhas.Length);
			Assert.Equal("0TAKEHOME  341", Campo(linhas, 0, 1, 14));
			Assert.Equal(new[] { "1000001", "39053344705", "ANA SOUZA", "000000000316195" }, new[] { Campo(linhas, 1, 1, 7), Campo(linhas, 1, 21, 11), Campo(linhas, 1, 32, 40).TrimEnd(), Campo(linhas, 1, 102, 15) });
			Assert.Equal(new[] { "20000021         00001SALARIO                       000003000000000000400000P", "20000061         00040PLANO DE SAUDE                000000000000000000050000D" },
				new[] { linhas[2].Substring(0, 77), linhas[6].Substring(0, 77) });
			Assert.Equal("30000071         000000000421000000000000104805000000000316195", linhas[7].TrimEnd());
			Assert.Equal(new[] { "BRUNO LIMA", "HORAS EXTRAS", "000000000283216" }, new[] { Campo(linhas, 8, 32, 40).TrimEnd(), Campo(linhas, 10, 23, 30).TrimEnd(), Campo(linhas, 14, 48, 15) });
			Assert.Equal("9000002000000000000599411000016", linhas[15].TrimEnd());
		}

		/// <summary>
		/// Folha's Abertura de Contas at Banco do Brasil: the employees in service banking elsewhere listed (Diego, who banks
		/// there, and the dismissed left out), Ana unticked; Bruno with his documents, mother and address, Elisa without.
		/// OK without a bank is refused.
		/// </summary>
		[Fact]
		public void AberturaDeContasPeloMenu()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "abertura.txt");
			List<string> mensagens = new List<string>();
			Tela.Folha(janela => mensagens.AddRange(Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "movimentosArquivoCNABAberturaContaMenuItem").PerformClick, f =>
			{
				mensagens.AddRange(Apoio.ClicaOk(f));
				mensagens.AddRange(Apoio.Digita(f, "portadoresTextBox", "001"));
				CheckedListBox lista = Apoio.Campo<CheckedListBox>(Apoio.Campo<ELDETEC.Radar.Windows.SelecaoFuncionariosControl>(f, "selecaoFuncionariosControl"), "lista");
				Assert.Equal(new[] { "1 - Ana Souza", "2 - Bruno Lima", "5 - Elisa Prado" }, lista.Items.Cast<object>().Select(i => i.ToString()));
				lista.SetItemChecked(0, false);
				mensagens.AddRange(Apoio.Digita(f, "arquivoTextBox", arquivo));
				mensagens.AddRange(Apoio.ClicaOk(f));
			})));
			Assert.Equal(new[] { "Nenhum banco foi selecionado.", "Arquivo de abertura de contas gerado com sucesso." }, mensagens);
			Assert.Equal(new[]
			{
				"0;11222333000181;Empresa Exemplo Ltda;1;001;" + DateTime.Today.ToString("ddMMyyyy"),
				"1;2;52998224725;Bruno Lima;10031988;M;7654321;10052006;SSP;PR;1234567;01022008;PR;Helena Lima;Casado;Comunhão parcial de bens;Rua XV de Novembro;1200;Apto 31;Centro;Curitiba;PR;80020310;2800.00",
				"1;5;71460238001;Elisa Prado;12081993;F;;;;;;;;;Não informado;Não informado;;;;;;;;2900.00",
				"9;2;5700.00"
			}, File.ReadAllLines(arquivo, System.Text.Encoding.GetEncoding("ISO-8859-1")));
		}

		/// <summary>
		/// What the window refuses: OK without a calculation, a bank where no employee of the calculation has his
		/// account (then no employee to pay), no layout, a file without extension.
		/// </summary>
		[Fact]
		public void Recusas()
		{
			string arquivo = Path.Combine(Path.GetTempPath(), "recusa" + Guid.NewGuid().ToString("N"));
			List<string> mensagens = new List<string>();
			mensagens.AddRange(Tests.PRIDAREX.PRIDAREXTests.Abre("-d6pD3a101114", f =>
			{
				mensagens.AddRange(Apoio.ClicaOk(f));
				mensagens.AddRange(Apoio.Digita(f, "calculoTextBox", "04/2026-000007"));
				mensagens.AddRange(Apoio.Digita(f, "portadoresTextBox", "237"));
				mensagens.AddRange(Apoio.ClicaOk(f));
				Apoio.Campo<ComboBox>(f, "leiauteComboBox").SelectedIndex = 0;
				mensagens.AddRange(Apoio.Digita(f, "arquivoTextBox", arquivo));
				mensagens.AddRange(Apoio.ClicaOk(f));
				mensagens.AddRange(Apoio.Digita(f, "arquivoTextBox", arquivo + ".txt"));
				mensagens.AddRange(Apoio.ClicaOk(f));
				f.Close();
			}));
			Assert.Equal(new[] { "Nenhum cálculo foi selecionado.", "No cálculo especificado não existem empregados que possuam conta no banco de envio.",
				"Nenhum leiaute foi informado.", "Extensão do arquivo não informada.", "Nenhum empregado foi selecionado." }, mensagens);
			Assert.False(File.Exists(arquivo + ".txt"));
		}
	}
}
