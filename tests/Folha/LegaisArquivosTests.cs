using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>Legais > CAGED, DIRF and RAIS > Arquivo and MANAD, their files' records.</summary>
	public class LegaisArquivosTests
	{
		/// <summary>OK on the window as it opens (its refusal), then preenche and OK again; the messages shown.</summary>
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

		/// <summary>The year typed in the window's filter and the file's folder.</summary>
		private static Action<Form> Ano(string campo, string ano, string pasta, Action<Form> mais = null)
		{
			return dialogo =>
			{
				Apoio.Digita(Apoio.Campo<TextBox>(Apoio.Campo<Control>(dialogo, "filtroControl"), campo), ano);
				if (mais != null)
					mais(dialogo);
				Apoio.Campo<TextBox>(dialogo, "localArquivoTextBox").Text = pasta;
			};
		}

		/// <summary>
		/// A copy where Diego (dismissed 30/09/2026) has PIS and CPF and his termination motive 02 (without just cause), and
		/// Elisa was admitted on 14/09/2026; its folder.
		/// </summary>
		private static string DiegoDemitidoElisaAdmitida()
		{
			string dados = Apoio.NovosDados();
			string funcionarios = Path.Combine(dados, "0001", "funcionarios.xml"), rescisoes = Path.Combine(dados, "0001", "rescisoes.xml");
			File.WriteAllText(funcionarios, File.ReadAllText(funcionarios).Replace("nome=\"Diego Ramos\"", "pis=\"12056789021\" cpf=\"22233344405\" nome=\"Diego Ramos\"")
				.Replace("admissao=\"2025-03-03T00:00:00\"", "admissao=\"2026-09-14T00:00:00\""));
			File.WriteAllText(rescisoes, File.ReadAllText(rescisoes).Replace("idFuncionario=\"4\"", "idFuncionario=\"4\" motivo=\"2\""));
			return dados;
		}

		private static string Campo(string registro, int de, int ate)
		{
			return registro.Substring(de - 1, ate - de + 1);
		}

		/// <summary>CAGED of 09/2026: the responsible (A), the branch with its three employees of the 1st (B), Diego's dismissal (31, day 30) and Elisa's first job (10).</summary>
		[Fact]
		public void CAGEDDaCompetencia()
		{
			string pasta = Path.Combine(DiegoDemitidoElisaAdmitida(), "caged");
			List<string> mensagens = PeloMenu("arqCAGEDMenuItem", dialogo =>
			{
				Apoio.Digita(dialogo, "competenciaTextBox", "09/2026");
				Apoio.Campo<TextBox>(dialogo, "localArquivoTextBox").Text = pasta;
			});
			Assert.Equal("Informe a competência.", mensagens[0]);
			Assert.Equal("Arquivo gerado: " + Path.Combine(pasta, "CAGED202609.txt") + "\n\nAdmissões: 1\nDemissões: 1", mensagens[1]);
			string[] r = File.ReadAllLines(Path.Combine(pasta, "CAGED202609.txt"));
			Assert.All(r, l => Assert.Equal(240, l.Length));
			Assert.Equal("ABCC", string.Concat(r.Select(l => l[0])));
			Assert.Equal("L2009" + "  " + "092026" + "1" + "00001" + "1" + "11222333000181" + "CONTABILIDADE EXEMPLO LTDA", r[0].Substring(1, 60));
			Assert.Equal("00001" + "00002", Campo(r[0], 138, 147));
			Assert.Equal("111222333000181" + "00002", Campo(r[1], 2, 21));
			Assert.Equal("00003", Campo(r[1], 139, 143));
			Assert.Equal("12056789021" + "1" + "18051995", Campo(r[2], 22, 41));
			Assert.Equal("00260000" + "00" + "10012022" + "31" + "30" + "DIEGO RAMOS", Campo(r[2], 48, 80));
			Assert.Equal("22233344405", Campo(r[2], 134, 144));
			Assert.Equal("14067890121" + "2", Campo(r[3], 22, 33));
			Assert.Equal("14092026" + "10" + "  " + "ELISA PRADO", Campo(r[3], 58, 80));
		}

		/// <summary>
		/// DIRF of 2026 by PRIDAREX's code, in CPF order with the contribuintes individuais: the responsible (a person), the company,
		/// the employees with CPF under 0561 with their months of payment as the DIRF report counts them (Ana's year: 46.275,00,
		/// INSS 4.384,41, IRRF 1.634,99, her dependant's deduction), the RPA of Marcos under 0588.
		/// </summary>
		[Fact]
		public void DIRFDoAnoPeloPRIDAREX()
		{
			string pasta = Path.Combine(Path.GetTempPath(), "dirf-" + Guid.NewGuid().ToString("N"));
			List<string> mensagens = Tests.PRIDAREX.PRIDAREXTests.Abre("-t8B4s6101233", Responde(Ano("anoCalendarioTextBox", "2026", pasta, dialogo =>
			{
				Control filtro = Apoio.Campo<Control>(dialogo, "filtroControl");
				Apoio.Campo<CheckBox>(filtro, "ordenarCPFCheckBox").Checked = true;
				Apoio.Campo<CheckBox>(filtro, "contribuintesCheckBox").Checked = true;
			})));
			Assert.Equal("O ano-calendário para geração do relatório deve ser informado.", mensagens[0]);
			Assert.StartsWith("Arquivo gerado: " + Path.Combine(pasta, "DIRF2026.txt") + "\n\nBeneficiários: 4\n", mensagens[1]);
			Assert.EndsWith("Sem CPF, fora do arquivo: 3 - Carla Mendes, 4 - Diego Ramos.", mensagens[1]);
			string[] r = File.ReadAllLines(Path.Combine(pasta, "DIRF2026.txt"), Encoding.GetEncoding("ISO-8859-1"));
			Assert.Equal(new[] { "Dirf|2027|2026|N||AT65HD8|", "RESPO|52998224725|Maria da Silva|41|33334444|||maria.silva@exemplo.com.br|",
				"DECPJ|11222333000181|Empresa Exemplo Ltda|0|52998224725|N|N|N|N|N|N|N|N||", "IDREC|0561|", "BPFDEC|39053344705|Ana Souza||N|N|",
				"RTRT||417500|421000|421000|421000|421000|421000|421000|421000|421000|421000|421000||",
				"RTPO||39441|39900|39900|39900|39900|39900|39900|39900|39900|39900|39900||",
				"RTDP||18959|18959|18959|18959|18959|18959|18959|18959|18959|18959|18959||",
				"RTIRF||14449|14905|14905|14905|14905|14905|14905|14905|14905|14905|14905||", "BPFDEC|52998224725|Bruno Lima||N|N|" }, r.Take(10));
			Assert.Contains("BPFDEC|71460238001|Elisa Prado||N|N|", r);
			Assert.Equal(new[] { "IDREC|0588|", "BPFDEC|11144477735|Marcos Vieira||N|N|", "RTRT|||||200000|||||||||", "RTPO|||||37000|||||||||",
				"RTDP|||||37918|||||||||", "FIMDirf|" }, r.Skip(r.Length - 6));
		}

		/// <summary>
		/// DIRF of 2026 once FPResc calculated Diego's termination (motive 02, paid 05/10): its 13th salary with its INSS in the 13th's
		/// column (1.950,00, INSS 152,73), in October only its income the IRRF took (the exempt notice, vacation and third left out),
		/// as in the DIRF Relatório; no deduction for dependants (he has none), no IRRF.
		/// </summary>
		[Fact]
		public void DIRFDaRescisaoCalculada()
		{
			string pasta = Path.Combine(DiegoDemitidoElisaAdmitida(), "dirf");
			Apoio.Programa(global::FPResc.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Control tela = Apoio.Campo<Control>(janela, "rescisaoUserControl");
				Apoio.Seleciona(tela, "wkGrid", r => ((ELDETEC.Radar.Folha.Objetos.Rescisao)r).IdFuncionario == 4);
				Apoio.Digita(Apoio.Campo<TextBox>(tela, "dataPagamentoTextBox"), new DateTime(2026, 10, 5).ToShortDateString());
				Apoio.Responde(() => Apoio.Campo<Button>(tela, "okButton").PerformClick(), DialogResult.Yes);
			});
			PeloMenu("relLegaDIRFArquivoMenuItem", Ano("anoCalendarioTextBox", "2026", pasta));
			string[] r = File.ReadAllLines(Path.Combine(pasta, "DIRF2026.txt"), Encoding.GetEncoding("ISO-8859-1"));
			Assert.Equal(new[] { "RTRT||270400|270400|270400|270400|270400|270400|270400|270400|530400|||195000|", "RTPO||22059|22059|22059|22059|22059|22059|22059|22059|43182|||15273|" },
				r.SkipWhile(l => !l.StartsWith("BPFDEC|22233344405|")).Skip(1).TakeWhile(l => l.StartsWith("RT")));
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => Apoio.Campo<MenuItem>(janela, "relLegaDIRFRelatorioMenuItem").PerformClick(),
				f => Apoio.Digita(Apoio.Campo<TextBox>(Apoio.Campo<Control>(f, "control"), "anoCalendarioTextBox"), "2026")));
			Assert.Equal(new[] { "10", "5.304,00", "431,82", "0,00" }, linhas.Single(l => l.Contains("Diego Ramos") && l[3] == "10").Skip(3));
		}

		/// <summary>
		/// RAIS of 2026: rais.xml's remunerations (Bruno's November is its 3.100,00, not the payroll's), each employee with PIS with his
		/// admission and Diego with his dismissal (code 11, 30/09); Carla, without PIS, left out; the totals.
		/// </summary>
		[Fact]
		public void RAISDoAnoBase()
		{
			string pasta = Path.Combine(DiegoDemitidoElisaAdmitida(), "rais");
			List<string> mensagens = PeloMenu("relLegaRAISArquivoMenuItem", Ano("anoBaseTextBox", "2026", pasta));
			Assert.Equal("O ano-base para geração do relatório deve ser informado.", mensagens[0]);
			Assert.Equal("Arquivo gerado: " + Path.Combine(pasta, "RAIS2026.txt") + "\n\nEmpregados: 4\nRemuneração: 147.043,76\n\n3 - Carla Mendes: sem PIS/PASEP, fora do arquivo.",
				mensagens[1]);
			string[] r = File.ReadAllLines(Path.Combine(pasta, "RAIS2026.txt"));
			Assert.All(r, l => Assert.Equal(551, l.Length));
			Assert.Equal("0122229".Select((tipo, i) => (i + 1).ToString("000000") + "11222333000181" + "00" + tipo), r.Select(l => l.Substring(0, 23)));
			Assert.Equal("11222333000181" + "1" + "CONTABILIDADE EXEMPLO LTDA", Campo(r[0], 25, 65));
			Assert.Equal("2026", Campo(r[1], 298, 301));
			Assert.Equal("000310000", Campo(r[3], 253, 261));
			Assert.Equal("12056789021" + "DIEGO RAMOS", Campo(r[4], 24, 45));
			Assert.Equal("10012022" + "01" + "000260000", Campo(r[4], 127, 145));
			Assert.Equal("11" + "3009" + "000270400", Campo(r[4], 157, 171));
			Assert.Equal("000000000", Campo(r[4], 244, 252));
			Assert.Equal("000001" + "000004", Campo(r[6], 24, 35));
		}

		/// <summary>
		/// MANAD of 11/2026: refused without the initial competência and with the final before it; block 0, the three employees paid
		/// (K050), the branch (K100), the pay items (K150), each payslip (K250) with its items (K300), block 9's counts.
		/// </summary>
		[Fact]
		public void MANADDoPeriodo()
		{
			string pasta = Path.Combine(Apoio.NovosDados(), "manad");
			List<string> mensagens = PeloMenu("relLegaMANADMenuItem", dialogo =>
			{
				Apoio.Digita(dialogo, "competenciaTextBox", "11/2026");
				Apoio.Digita(dialogo, "competenciaFinalTextBox", "10/2026");
				Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				Apoio.Digita(dialogo, "competenciaFinalTextBox", "11/2026");
				Apoio.Campo<TextBox>(dialogo, "localArquivoTextBox").Text = pasta;
			});
			Assert.Equal(new[] { "Informe a competência inicial.", "A competência final não pode ser anterior à inicial." }, mensagens.Take(2));
			Assert.Equal("Arquivo gerado: " + Path.Combine(pasta, "MANAD202611-202611.txt") + "\n\nTrabalhadores: 3\nFolhas: 3", mensagens[2]);
			string[] r = File.ReadAllLines(Path.Combine(pasta, "MANAD202611-202611.txt"), Encoding.GetEncoding("ISO-8859-1"));
			Assert.Equal("|0000|Empresa Exemplo Ltda|11222333000181||||PR||4106902|||0|01112026|30112026|003|61|0|", r[0]);
			Assert.Equal(new[] { "|K001|0|", "|K050|11222333000181|01022020|1|39053344705|12056789013|01|Ana Souza|20111990|01022020||1||||1|" }, r.Skip(3).Take(2));
			Assert.Contains("|K150|11222333000181|01112026|1|Salário|", r);
			int ana = Array.IndexOf(r, "|K250|11222333000181|1|1|1|112026|05122026||||1|2|3621,41|4210,00|");
			Assert.Equal(new[] { "|K300|11222333000181|1|1|1|112026|1|4000,00|P|1|1|", "|K300|11222333000181|1|1|1|112026|6|210,00|P|1|1|",
				"|K300|11222333000181|1|1|1|112026|40|500,00|D|3|3|" }, r.Skip(ana + 1).Take(3));
			Assert.Contains("|9900|K300|16|", r);
			Assert.Equal(new[] { "|K990|32|", "|9990|17|", "|9999|52|" }, r.Where(l => l.StartsWith("|K990") || l.StartsWith("|999")));
		}
	}
}
