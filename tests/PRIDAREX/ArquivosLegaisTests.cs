using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Ponto.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.PRIDAREX
{
	/// <summary>
	/// Ponto's Relatórios > Legais (PRIDAREX 102047 AFDT, 102048 ACJEF, 102070 AEJ, 102071 AFD): ExportarAfdtForm
	/// writes the file of the period from the sample's punches, REPs and apurações; OK without the branch or REP is refused.
	/// </summary>
	public class ArquivosLegaisTests : IDisposable
	{
		public void Dispose()
		{
			Apoio.EsqueceJanelas();
		}

		/// <summary>The file of the code for the period typed (the branch or REP chosen by escolhe), its lines; the messages shown go to mensagens.</summary>
		private static string[] Gera(string codigo, DateTime inicio, DateTime fim, Action<Form> escolhe, List<string> mensagens, Action prepara = null)
		{
			string arquivo = null;
			mensagens.AddRange(PRIDAREXTests.Abre("-d6pD3a" + codigo, f =>
			{
				Apoio.ClicaOk(f);
				escolhe(f);
				Apoio.Campo<DataTextBox>(f, "inicioTextBox").Data = inicio;
				Apoio.Campo<DataTextBox>(f, "fimTextBox").Data = fim;
				arquivo = Apoio.Campo<TextBox>(f, "arquivoTextBox").Text;
				Apoio.ClicaOk(f);
			}, prepara));
			return File.ReadAllLines(arquivo, Encoding.GetEncoding("ISO-8859-1"));
		}

		private static void Filial1(Form janela)
		{
			Apoio.Digita(janela, "filialTextBox", "1");
		}

		/// <summary>AFD: REP 1's punches of November (its sample AFD imported) by NSR, read back by PNCalc's Importar > AFD.</summary>
		[Fact]
		public void AfdDoRepEhLidoPelaImportacaoDoPNCalc()
		{
			string afd = Path.Combine(Apoio.Raiz, "data", "Ponto", "AFD00004000070001234.txt");
			List<string> mensagens = new List<string>();
			string[] linhas = Gera("102071", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), f => Apoio.Campo<ComboBox>(f, "repComboBox").SelectedIndex = 0,
				mensagens, () => new ImportarAfdForm().Importa(afd));
			Assert.Equal("Informe o REP.", mensagens[0]);
			Assert.StartsWith("Arquivo gerado: ", mensagens[1]);
			Assert.Equal("0000000001111222333000181000000000000Empresa Exemplo Ltda", linhas[0].Substring(0, 57));
			Assert.Equal("000040000700012340111202630112026", linhas[0].Substring(187, 33));
			Assert.Equal(File.ReadAllLines(afd).Where(l => l[9] == '3').Take(5), linhas.Skip(1).Take(5));
			Assert.Equal("9999999990000000000000000050000000000000000009", linhas[6]);

			string exportado = Path.Combine(Path.GetTempPath(), "AFD-" + Guid.NewGuid().ToString("N") + ".txt");
			File.Copy(Path.Combine(Environment.GetEnvironmentVariable("RADAR_DADOS"), "0001", "Ponto", "AFD00004000070001234.txt"), exportado);
			Apoio.NovosDadosSemCalculos();
			string resultado = null;
			Apoio.Programa(global::PNCalc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				resultado = Apoio.ImportaExporta(janela, "importarAFDMenuItem", exportado, "importarButton");
			});
			Assert.Equal("REP 1 - Portaria principal: 5 marcação(ões) importada(s), 0 já existente(s).", resultado);
		}

		/// <summary>AFDT: the branch's punches of the day as entries and exits, typed in (I); the one set aside (D) with its history.</summary>
		[Fact]
		public void AfdtTrataAsMarcacoesDoDia()
		{
			List<string> mensagens = new List<string>();
			string[] linhas = Gera("102047", new DateTime(2026, 12, 1), new DateTime(2026, 12, 1), Filial1, mensagens, () =>
			{
				string arquivo = Path.Combine(Environment.GetEnvironmentVariable("RADAR_DADOS"), "0001", "marcacoes.xml");
				XDocument marcacoes = XDocument.Load(arquivo);
				marcacoes.Root.Elements().Single(m => (string)m.Attribute("id") == "214").SetAttributeValue("idHistorico", "5");
				marcacoes.Save(arquivo);
			});
			Assert.Equal("Informe a filial.", mensagens[0]);
			Assert.Equal(10, linhas.Length);
			Assert.Equal("00000000111" + "11222333000181000000000000Empresa Exemplo Ltda", linhas[0].Substring(0, 57));
			Assert.Equal("0112202601122026", linhas[0].Substring(187, 16));
			Assert.All(linhas.Skip(1).Take(8), l => Assert.Equal(155, l.Length));
			Assert.Equal("000000002201122026080001205678901300000000000000000E01IMarcação incluída no tratamento do ponto", linhas[1].TrimEnd());
			Assert.Equal("000000003201122026080001406789012100000000000000000E01IMarcação incluída no tratamento do ponto", linhas[2].TrimEnd());
			Assert.Equal("000000004201122026120001205678901300000000000000000D01IMarcação desconsiderada", linhas[3].TrimEnd());
			Assert.Equal("000000005201122026120001406789012100000000000000000S01I", linhas[4].Substring(0, 55));
			Assert.Equal("0000000109", linhas[9]);
		}

		/// <summary>
		/// ACJEF: the timetable of the day and Ana's day of the apuração: first entry, normal hours and the overtime of the differentiated rule
		/// at the rate of its situation (Horas extras, 50%).
		/// </summary>
		[Fact]
		public void AcjefDaApuracao()
		{
			List<string> mensagens = new List<string>();
			string[] linhas = Gera("102048", new DateTime(2026, 11, 3), new DateTime(2026, 11, 3), Filial1, mensagens);
			Assert.Equal("Informe a filial.", mensagens[0]);
			Assert.Equal(new[] { "000000002200010800120013001748",
				"000000003301205678901303112026075500010800000001305000D00000000 00000000 00000000 000010000",
				"0000000049" }, linhas.Skip(1).ToArray());
		}

		/// <summary>AEJ: the employees of the day's punches by CPF, their timetable and punches, the program and the counts.</summary>
		[Fact]
		public void AejDasMarcacoesDoDia()
		{
			List<string> mensagens = new List<string>();
			string[] linhas = Gera("102070", new DateTime(2026, 12, 1), new DateTime(2026, 12, 1), Filial1, mensagens);
			Assert.Equal("Informe a filial.", mensagens[0]);
			Assert.StartsWith("01|1|11222333000181|||Empresa Exemplo Ltda|2026-12-01|2026-12-01|", linhas[0]);
			Assert.EndsWith("|001", linhas[0]);
			Assert.Equal(new[] { "03|1|39053344705|Ana Souza", "03|2|71460238001|Elisa Prado", "04|1|528|0800|1200|1300|1748" }, linhas.Skip(1).Take(3));
			Assert.Matches(@"^05\|1\|2026-12-01T08:00:00[+-]\d{4}\|\|E\|1\|I\|1\|Marcação incluída no tratamento do ponto$", linhas[4]);
			Assert.Equal(8, linhas.Count(l => l.StartsWith("05|")));
			Assert.StartsWith("08|Ponto|", linhas[12]);
			Assert.Equal("99|1|0|2|1|8|0|0|1", linhas[13]);
		}
	}
}
