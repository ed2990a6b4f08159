using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Guias > GFIP/SEFIP (Normal, Retificadora, Acordo/Dissídio) and GRRF Eletrônica, their files' records.</summary>
	public class GuiasFGTSTests
	{
		/// <summary>
		/// Answers the window the menu item (or PRIDAREX's code) opens: OK on it as it opens (its refusal), then preenche
		/// and OK again. The messages shown.
		/// </summary>
		private static Action<Form> Responde(Action<Form> preenche)
		{
			return dialogo =>
			{
				Button ok = Apoio.Campo<Button>(dialogo, "okButton");
				ok.PerformClick();
				preenche(dialogo);
				ok.PerformClick();
				if (dialogo.Visible)
					dialogo.Close();
			};
		}

		private static List<string> PeloMenu(string menuItem, Action<Form> preenche)
		{
			List<string> mensagens = null;
			Tela.Folha(janela => mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, menuItem).PerformClick(), Responde(preenche)));
			return mensagens;
		}

		/// <summary>The competência typed and the file's folder.</summary>
		private static Action<Form> Competencia(string competencia, string pasta, Action<Form> mais = null)
		{
			return dialogo =>
			{
				Apoio.Digita(dialogo, "competenciaTextBox", competencia);
				if (mais != null)
					mais(dialogo);
				Apoio.Campo<TextBox>(dialogo, "localArquivoTextBox").Text = pasta;
			};
		}

		/// <summary>The file's records, each of 360 positions ending in "*".</summary>
		private static string[] Registros(string arquivo)
		{
			string[] linhas = File.ReadAllLines(arquivo);
			Assert.All(linhas, l => Assert.Equal(360, l.Length));
			Assert.All(linhas, l => Assert.EndsWith("*", l));
			return linhas;
		}

		/// <summary>The field of positions de to ate (1-based, as the layout gives them).</summary>
		private static string Campo(string registro, int de, int ate)
		{
			return registro.Substring(de - 1, ate - de + 1);
		}

		/// <summary>Normal of 11/2026: the responsible, the branch with its FPAS and its GPS's salário-família, the three employees' pay.</summary>
		[Fact]
		public void SEFIPNormalDaCompetencia()
		{
			string pasta = Path.Combine(Apoio.NovosDados(), "sefip");
			List<string> mensagens = PeloMenu("relGuiaGFIPNormalMenuItem", Competencia("11/2026", pasta));
			Assert.Equal("Informe a competência.", mensagens[0]);
			Assert.StartsWith("Arquivo gerado: " + Path.Combine(pasta, "SEFIP.RE") + "\n\nTrabalhadores: 3\nRemuneração: 10.079,00\nFGTS: 806,32", mensagens[1]);
			string[] r = Registros(Path.Combine(pasta, "SEFIP.RE"));
			Assert.Equal(new[] { "00", "10", "30", "30", "30", "90" }, r.Select(l => l.Substring(0, 2)));
			Assert.Equal("1" + "1" + "11222333000181" + "CONTABILIDADE EXEMPLO LTDA    ", Campo(r[0], 54, 99));
			Assert.Equal("202611" + "115" + "1" + " ", Campo(r[0], 292, 302));
			Assert.Equal("111222333000181", Campo(r[1], 3, 17));
			Assert.Equal("80010000" + "CURITIBA".PadRight(20) + "PR" + "004133334444", Campo(r[1], 164, 205));
			Assert.Equal("515", Campo(r[1], 219, 221));
			Assert.Equal("000000000005982", Campo(r[1], 235, 249));
			// Ana: remuneration (FGTS base), INSS withheld and INSS base; Bruno's FGTS base is below his INSS base.
			Assert.Equal("12056789013" + "01022020" + "01" + "ANA SOUZA", Campo(r[2], 33, 62));
			Assert.Equal("000000000421000", Campo(r[2], 168, 182));
			Assert.Equal("000000000039900" + "000000000421000", Campo(r[2], 202, 231));
			Assert.Equal("13045678902", Campo(r[3], 33, 43));
			Assert.Equal("000000000294000", Campo(r[3], 168, 182));
			Assert.Equal("000000000314364", Campo(r[3], 217, 231));
			Assert.Equal("90" + new string('9', 51), r[5].Substring(0, 53));
		}

		/// <summary>Retificadora by PRIDAREX's code: the same file, modalidade 9 and no FGTS collection indicator.</summary>
		[Fact]
		public void SEFIPRetificadoraPeloPRIDAREX()
		{
			string pasta = Path.Combine(Path.GetTempPath(), "sefip-" + Guid.NewGuid().ToString("N"));
			List<string> mensagens = Tests.PRIDAREX.PRIDAREXTests.Abre("-t8B4s6101207", Responde(Competencia("11/2026", pasta)));
			Assert.StartsWith("Arquivo gerado:", mensagens[1]);
			string[] r = Registros(Path.Combine(pasta, "SEFIP.RE"));
			Assert.Equal("202611" + "115" + " " + "9", Campo(r[0], 292, 302));
			Assert.Equal(6, r.Length);
		}

		/// <summary>
		/// Acordo/Dissídio of 10/2026 with a dissídio sheet of Ana (a copy's calculation 14): refused without the process; código 650,
		/// the process in record 12, her difference as the remuneration and the month's whole pay as the INSS base.
		/// </summary>
		[Fact]
		public void SEFIPAcordoDissidioDeclaraADiferenca()
		{
			string dados = Apoio.NovosDados();
			string empresa = Path.Combine(dados, "0001");
			XDocument calculos = XDocument.Load(Path.Combine(empresa, "calculos.xml"));
			calculos.Root.Add(new XElement("calculo", new XAttribute("id", 14), new XAttribute("competencia", "10/2026"), new XAttribute("competenciaCalculo", "12/2026"),
				new XAttribute("tipoFolha", "Dissidio"), new XAttribute("pagamento", "2026-12-18T00:00:00"), new XAttribute("descricao", "Dissídio de outubro"),
				new XAttribute("simulado", "false"), new XAttribute("situacao", "Calculado"), new XAttribute("filiais", "1"), new XAttribute("funcionarios", "1")));
			calculos.Save(Path.Combine(empresa, "calculos.xml"));
			XDocument folhas = XDocument.Load(Path.Combine(empresa, "folhasFuncionario.xml"));
			folhas.Root.Add(new XElement("folha", new XAttribute("id", 200), new XAttribute("idCalculo", 14), new XAttribute("idFuncionario", 1), new XAttribute("idCentroCusto", 0),
				new XElement("totalizador", new XAttribute("tipo", "INSS"), new XAttribute("base", "200.00"), new XAttribute("valor", "28.00")),
				new XElement("totalizador", new XAttribute("tipo", "FGTS1"), new XAttribute("base", "200.00"), new XAttribute("valor", "16.00"))));
			folhas.Save(Path.Combine(empresa, "folhasFuncionario.xml"));
			string pasta = Path.Combine(dados, "sefip");
			List<string> mensagens = PeloMenu("relGuiaGFIPAcordoDissidioMenuItem", Competencia("10/2026", pasta, dialogo =>
			{
				Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				Apoio.Digita(dialogo, "processoTextBox", "1234");
				Apoio.Digita(dialogo, "anoProcessoTextBox", "2026");
			}));
			Assert.Equal(new[] { "Informe a competência.", "Informe o número do processo ou acordo." }, mensagens.Take(2));
			string[] r = Registros(Path.Combine(pasta, "SEFIP.RE"));
			Assert.Equal(new[] { "00", "10", "12", "30", "90" }, r.Select(l => l.Substring(0, 2)));
			Assert.Equal("202610" + "650", Campo(r[0], 292, 300));
			Assert.Equal("00000001234" + "2026" + "00000" + "202610" + "202610", Campo(r[2], 115, 146));
			Assert.Equal("000000000020000", Campo(r[3], 168, 182));
			Assert.Equal("000000000002800" + "000000000441000", Campo(r[3], 202, 231));
		}

		/// <summary>
		/// GRRF Normal of Diego (a copy where he has PIS and CPF and his termination by motive 02 is calculated): refused without an
		/// employee; his record 40 with the movement I1, the termination month's FGTS base and the FGTS deposited before it.
		/// </summary>
		[Fact]
		public void GRRFDoDemitido()
		{
			string dados = Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			ELDETEC.Radar.Biz.FuncionarioBiz funcionarioBiz = new ELDETEC.Radar.Biz.FuncionarioBiz(empresa);
			Funcionario diego = funcionarioBiz.Le(4);
			diego.CPF = "22233344405";
			diego.PisPasep = "12056789021";
			funcionarioBiz.Grava(ref diego);
			RescisaoBiz rescisaoBiz = new RescisaoBiz(empresa);
			Rescisao rescisao = rescisaoBiz.Le(2);
			rescisao.CodigoMotivo = 2;
			rescisao.DataPagamento = new DateTime(2026, 10, 9);
			rescisaoBiz.Grava(ref diego, ref rescisao, null, false);
			string pasta = Path.Combine(dados, "grrf");
			List<string> mensagens = PeloMenu("relGuiaGRRFNormalMenuItem", dialogo =>
			{
				Apoio.Digita(dialogo, "funcionarioTextBox", "4");
				Apoio.Digita(dialogo, "dataRecolhimentoTextBox", "09/10/2026");
				Apoio.Campo<TextBox>(dialogo, "localArquivoTextBox").Text = pasta;
			});
			Assert.Equal("Informe o empregado.", mensagens[0]);
			Assert.StartsWith("Arquivo gerado: " + Path.Combine(pasta, "GRRF.re"), mensagens[1]);
			string[] r = Registros(Path.Combine(pasta, "GRRF.re"));
			Assert.Equal(new[] { "00", "10", "40", "90" }, r.Select(l => l.Substring(0, 2)));
			Assert.Equal("2" + "1" + "11222333000181", Campo(r[0], 54, 69));
			Assert.Equal("09102026", Campo(r[0], 292, 299));
			Assert.Equal("12056789021" + "10012022" + "01" + "DIEGO RAMOS", Campo(r[2], 33, 64));
			Assert.Equal("I1" + "30092026" + "01 " + "3", Campo(r[2], 163, 176));
			// Month before (its FGTS went with the monthly payroll), the month's FGTS base, no indemnified notice.
			Assert.Equal("000000000000000" + "000000000455000" + "000000000000000", Campo(r[2], 209, 253));
			Assert.Equal("22233344405", Campo(r[2], 275, 285));
			Assert.Equal("000000000194688", Campo(r[2], 306, 320));
		}
	}
}
