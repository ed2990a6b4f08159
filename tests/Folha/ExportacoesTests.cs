using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Legais > AUDESP (PRIDAREX 101228) and Exportar > Contabilidade, their files' records; Legais > Coderp
	/// (101229) and Benefício Extraordinário Mensal.
	/// </summary>
	public class ExportacoesTests
	{
		private static readonly XNamespace rem = "http://www.tce.sp.gov.br/audesp/xml/remuneracao";
		private static readonly XNamespace gen = "http://www.tce.sp.gov.br/audesp/xml/generico";
		private static readonly XNamespace ap = "http://www.tce.sp.gov.br/audesp/xml/atospessoal";

		/// <summary>The AUDESP window filled (the fields given left as typed), then OK; the messages shown.</summary>
		private static List<string> Audesp(string pasta, params string[] campos)
		{
			return Tests.PRIDAREX.PRIDAREXTests.Abre("-t8B4s6101228", dialogo =>
			{
				Apoio.Digita(dialogo, "competenciaTextBox", "11/2026");
				string[] nomes = { "municipioTextBox", "entidadeTextBox", "funcaoGovernoTextBox" };
				for (int i = 0; i < nomes.Length; i++)
					Apoio.Campo<TextBox>(dialogo, nomes[i]).Text = campos[i];
				Apoio.Campo<TextBox>(dialogo, "localArquivoTextBox").Text = pasta;
				Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				if (dialogo.Visible)
					dialogo.Close();
			});
		}

		/// <summary>
		/// The Folha Ordinária of 11/2026 by PRIDAREX's code: the descriptor, the three employees paid with their CPF,
		/// Ana's totals and items (salary 103, anuênio 104, health plan 213, INSS 200, IRRF 204; FGTS, informative, left out),
		/// Bruno's overtime (107) with its hours.
		/// </summary>
		[Fact]
		public void AudespFolhaOrdinariaPeloPRIDAREX()
		{
			string pasta = Path.Combine(Path.GetTempPath(), "audesp-" + Guid.NewGuid().ToString("N"));
			List<string> mensagens = Audesp(pasta, "6291", "12", "04");
			string arquivo = Path.Combine(pasta, "AUDESP_FOLHA_ORDINARIA_2026_11.xml");
			Assert.Equal(new[] { "Arquivo gerado: " + arquivo + "\n\nAgentes públicos: 3" }, mensagens);
			XElement raiz = XDocument.Load(arquivo).Root;
			Assert.Equal(rem + "FolhaOrdinariaAgentePublico", raiz.Name);
			Assert.Equal(new[] { "2026", "Folha Ordinária", "12", "6291", "11" },
				new[] { "AnoExercicio", "TipoDocumento", "Entidade", "Municipio", "MesExercicio" }.Select(e => (string)raiz.Element(rem + "Descritor").Element(gen + e)));
			XElement[] agentes = raiz.Elements(rem + "IdentificacaoAgentePublico").ToArray();
			Assert.Equal(new[] { "39053344705", "52998224725", "71460238001" }, agentes.Select(a => (string)a.Element(ap + "CPF").Element(gen + "Numero")));
			Assert.Equal(new[] { "Ana Souza", "6291", "12", "2", "04", "6", "1", "1", "1", "2" }, agentes[0].Elements().Where(e => e.Name.Namespace == ap && e.Name.LocalName != "CPF").Select(e => e.Value));
			XElement valores = agentes[0].Element(rem + "Valores");
			Assert.Equal(new[] { "4210.00", "1048.05", "3161.95" }, valores.Elements().Take(3).Select(e => e.Value));
			Func<XElement, string> verba = v => string.Join(" ", v.Elements().Where(e => e.Name.LocalName != "MunicipioVerbaRemuneratoria" && e.Name.LocalName != "EntidadeVerbaRemuneratoria").Select(e => e.Value));
			Assert.Equal(new[] { "1 4000.00 2 2 103", "6 210.00 2 2 104", "40 500.00 2 1 213", "3 399.00 2 1 200", "8 149.05 2 1 204" }, valores.Elements(rem + "Verbas").Select(verba));
			Assert.Contains("2 203.64 2 2 107 10.00", agentes[1].Element(rem + "Valores").Elements(rem + "Verbas").Select(verba));
		}

		/// <summary>The AUDESP window refuses each missing or malformed field with its message, and a month without payslips.</summary>
		[Fact]
		public void AudespRecusaCamposEMesSemFolhas()
		{
			string pasta = Path.Combine(Path.GetTempPath(), "audesp-" + Guid.NewGuid().ToString("N"));
			Assert.Equal(new[] { "Informe o código AUDESP do município, com 4 dígitos." }, Audesp(pasta, "62", "12", "04"));
			Assert.Equal(new[] { "Informe o código AUDESP da entidade (de 1 a 32767)." }, Audesp(pasta, "6291", "0", "04"));
			Assert.Equal(new[] { "Informe a função de governo, com 2 dígitos." }, Audesp(pasta, "6291", "12", "4"));
			List<string> mensagens = Tests.PRIDAREX.PRIDAREXTests.Abre("-t8B4s6101228", dialogo =>
			{
				Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				Apoio.Digita(dialogo, "competenciaTextBox", "03/2027");
				new[] { "municipioTextBox", "entidadeTextBox" }.ToList().ForEach(c => Apoio.Campo<TextBox>(dialogo, c).Text = "6291");
				Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				dialogo.Close();
			});
			Assert.Equal(new[] { "Informe a competência.", "Não há folhas calculadas na competência 03/2027." }, mensagens);
		}

		/// <summary>
		/// Coderp by PRIDAREX's code: OK without a competência, and with one without payslips, refused; 11/2026's payroll: the
		/// three employees paid, Ana's items and totals, the net total.
		/// </summary>
		[Fact]
		public void CoderpFolhaDaCompetenciaPeloPRIDAREX()
		{
			string pasta = Path.Combine(Path.GetTempPath(), "coderp-" + Guid.NewGuid().ToString("N"));
			List<string> mensagens = Tests.PRIDAREX.PRIDAREXTests.Abre("-t8B4s6101229", dialogo =>
			{
				Apoio.Campo<TextBox>(dialogo, "localArquivoTextBox").Text = pasta;
				foreach (string competencia in new[] { null, "03/2027", "11/2026" })
				{
					if (competencia != null)
						Apoio.Digita(dialogo, "competenciaTextBox", competencia);
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				}
			});
			string arquivo = Path.Combine(pasta, "CODERP_2026_11.txt");
			Assert.Equal(new[] { "Informe a competência.", "Não há folhas calculadas na competência 03/2027.", "Arquivo gerado: " + arquivo + "\n\nEmpregados: 3" }, mensagens);
			string[] linhas = File.ReadAllLines(arquivo, System.Text.Encoding.GetEncoding("ISO-8859-1"));
			Assert.Equal(new[] { "0;11222333000181;Empresa Exemplo Ltda;11/2026", "1;1;39053344705;Ana Souza;1;;4210.00;1048.05;3161.95", "2;1;1;Salário;30.00;4000.00;P",
				"2;1;6;Anuênio;6.00;210.00;P", "2;1;40;Plano de saúde;0.00;500.00;D", "2;1;3;Desconto de INSS;9.48;399.00;D", "2;1;8;IRRF;15.00;149.05;D" }, linhas.Take(7));
			Assert.Equal(new[] { "1;2;52998224725;Bruno Lima;1;;3143.64;270.65;2872.99", "1;5;71460238001;Elisa Prado;1;;2929.00;264.04;2664.96", "9;3;8699.90" },
				linhas.Where(l => l[0] != '2').Skip(2));
		}

		/// <summary>
		/// Folha's Benefício Extraordinário Mensal: 06/2026 has no agreement in force; in 04/2026 Diego's reduction of the sample (paid
		/// into his own account) and a suspension of Elisa's with an account of its own, each with the salary of its date.
		/// </summary>
		[Fact]
		public void BEMAcordosEmVigorPeloMenu()
		{
			string dados = Apoio.NovosDados(), pasta = Path.Combine(dados, "bem");
			Tests.FPBEM.Tela.AcrescentaAcordos(dados, "<bem id=\"51\" funcionario=\"5\" tipoAdesao=\"Suspensao\" comunicacao=\"2026-03-30T00:00:00\" acordo=\"2026-04-01T00:00:00\" dias=\"60\" "
				+ "termino=\"2026-05-30T00:00:00\"><dadosBancarios tipoConta=\"ContaPoupanca\" banco=\"3\" agencia=\"0789\" agenciaDV=\"1\" conta=\"55443\" contaDV=\"2\" /></bem>");
			List<string> mensagens = null;
			Tela.Folha(janela => mensagens = Apoio.ComDialogos(Apoio.Campo<MenuItem>(janela, "relLegaBEMMenuItem").PerformClick, dialogo =>
			{
				Apoio.Campo<TextBox>(dialogo, "localArquivoTextBox").Text = pasta;
				foreach (string competencia in new[] { "06/2026", "04/2026" })
				{
					Apoio.Digita(dialogo, "competenciaTextBox", competencia);
					Apoio.Clica(dialogo, "okButton");
				}
			}));
			string arquivo = Path.Combine(pasta, "BEM_2026_04.txt");
			Assert.Equal(new[] { "Não há acordos de redução ou suspensão em vigor na competência 06/2026.", "Arquivo gerado: " + arquivo + "\n\nAcordos: 2" }, mensagens);
			Assert.Equal(new[] { "0;11222333000181;Empresa Exemplo Ltda;04/2026", "1;4;;Diego Ramos;2;25.00;02032026;04032026;02052026;001;1234;5;98765;0;1;2600.00",
				"1;5;71460238001;Elisa Prado;1;0.00;30032026;01042026;30052026;237;0789;1;55443;2;2;2900.00", "9;2;5500.00" }, File.ReadAllLines(arquivo));
		}

		/// <summary>
		/// Exportar > Contabilidade: FPContab's posting of 11/2026 (two entries of Ana's and Bruno's pay), chosen by its code, goes to
		/// the accounting's file of the branch in the folder typed; OK without a posting is refused.
		/// </summary>
		[Fact]
		public void ContabilidadeExportaOsLancamentosDaContabilizacao()
		{
			string dados = Apoio.NovosDados(), empresa = Path.Combine(dados, "0001"), pasta = Path.Combine(dados, "contabil");
			File.WriteAllText(Path.Combine(empresa, "contabilizacoes.xml"), "<contabilizacoes><contabilizacao id=\"1\" mesAno=\"11/2026\" idCalculo=\"1\" sequencia=\"1\" situacao=\"Contabilizada\">"
				+ "<filial id=\"1\" data=\"2026-11-30T00:00:00\" numero=\"15\" grade=\"1\" situacao=\"Contabilizada\" /></contabilizacao></contabilizacoes>");
			XDocument lancamentos = XDocument.Load(Path.Combine(empresa, "lancamentosContabeis.xml"));
			foreach (string[] l in new[] { new[] { "4210.00", "1" }, new[] { "3143.64", "2" } })
				lancamentos.Root.Add(new XElement("lancamento", new XAttribute("idContabilizacao", 1), new XAttribute("idCalculo", 1), new XAttribute("idFilial", 1),
					new XAttribute("data", "2026-11-30"), new XAttribute("numero", 15), new XAttribute("debito", 2), new XAttribute("credito", 3),
					new XAttribute("historico", 2), new XAttribute("valor", l[0]), new XAttribute("idFuncionario", l[1])));
			lancamentos.Save(Path.Combine(empresa, "lancamentosContabeis.xml"));
			List<string> mensagens = null;
			Tela.Folha(janela => mensagens = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoExportarContabilidadeMenuItem").PerformClick(), dialogo =>
			{
				Apoio.Clica(dialogo, "okButton");
				Apoio.Digita(Apoio.Campo<TextBox>(dialogo, "contabilizacaoTextBox"), "11/2026-000001");
				Apoio.Campo<TextBox>(dialogo, "arquivoTextBox").Text = pasta;
				Apoio.Clica(dialogo, "okButton");
				dialogo.Close();
			}));
			Assert.Equal(new[] { "Contabilização deve ser informada.", "Exportação concluída com sucesso." }, mensagens);
			Assert.Equal(new[] { "Filial;Data;Documento;Debito;Credito;Historico;Valor;Empregado;Provisao", "1;30/11/2026;15;3.1.01;2.1.01;2;4210.00;1;N",
				"1;30/11/2026;15;3.1.01;2.1.01;2;3143.64;2;N" }, File.ReadAllLines(Path.Combine(pasta, "SAP_1_112026_1.txt")));
		}
	}
}
