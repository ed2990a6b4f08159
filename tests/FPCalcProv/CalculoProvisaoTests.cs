using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using Xunit;

namespace Tests.FPCalcProv
{
	public class CalculoProvisaoTests
	{
		/// <summary>The employee's provisions of 11/2026.</summary>
		private static string[] Provisoes(string dados, uint idFuncionario, string empresa = "0001")
		{
			return XDocument.Load(Path.Combine(dados, empresa, "provisoes.xml")).Root.Elements("provisao")
				.Where(p => (uint)p.Attribute("idFuncionario") == idFuncionario && (string)p.Attribute("competencia") == "11/2026").Select(p => (string)p.Attribute("idValorContabil") + "=" + (string)p.Attribute("valor")).ToArray();
		}

		/// <summary>
		/// The standard commands: the list of the visible period's calculations, narrowed to a year by
		/// the tree; Atualizar after a calculation written behind the program's back; Configurar Lista;
		/// Limpar on a calculation shown (OK then asks for the competência); Sobre; Fechar Empresa; Sair.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPCalcProv.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Func<string[]> lista = () => Apoio.Registros<CalculoProvisao>(janela).Select(c => c.Competencia + " " + c.QuantidadeFuncionarios).ToArray();
				// The sample's provisions of November and December, for Ana, Bruno and Elisa.
				Assert.Equal(new[] { "11/2026 3", "12/2026 3" }, lista());
				new XElement("calculosProvisao",
					new XElement("calculoProvisao", new XAttribute("competencia", "03/2025"), new XAttribute("funcionarios", "1")),
					new XElement("calculoProvisao", new XAttribute("competencia", "11/2026"), new XAttribute("funcionarios", "1,2")))
					.Save(Path.Combine(dados, "0001", "calculosProvisao.xml"));
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "03/2025 1", "11/2026 2" }, lista());
				TreeView anos = Apoio.Campo<TreeView>(janela, "competenciaTreeView");
				anos.SelectedNode = anos.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2026");
				Assert.Equal(new[] { "11/2026 2" }, lista());

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Empregados").PerformClick();
				Assert.False(Apoio.Grade(janela, "calculoGrid").Columns[1].Visible);

				Apoio.Seleciona(janela, "calculoGrid", r => true);
				TextBox competencia = Apoio.Campo<TextBox>(janela, "competenciaTextBox");
				Assert.Equal(new object[] { "11/2026", false }, new object[] { competencia.Text, competencia.Enabled });
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", competencia.Text);
				Assert.Equal(new[] { "Campo \"Competência\" deve ser informado." }, Apoio.ClicaOk(janela));

				Assert.Equal("Sobre " + WK.Windows.Forms.WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);
				Assert.Empty(Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick()));
				Assert.False(ELDETEC.Radar.RadarInstance.TemEmpresaAberta);
				Assert.Empty(Apoio.Registros<CalculoProvisao>(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
				Assert.True(janela.IsDisposed || !janela.Visible);
			});
		}

		/// <summary>
		/// OK calculates 11/2026 from the monthly payroll (not the simulation): Ana's proventos of
		/// 4,210.00 give 350.83 of vacation, its third, 350.83 of 13th salary and on them 20% of INSS
		/// and 8% of FGTS; by cost centre, Financeiro (3) holds Ana's and Elisa's (2,929.00: 244.08) vacation
		/// and Bruno's is split as his pay was: his overtime in Fábrica (5), the rest in his own Diretoria (2).
		/// Excluir removes them, logged.
		/// </summary>
		[Fact]
		public void CalculaEExclui()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPCalcProv.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "competenciaTextBox", "11/2026");
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "11/2026 3", "12/2026 3" }, Apoio.Registros<CalculoProvisao>(janela).Select(c => c.Competencia + " " + c.QuantidadeFuncionarios).ToArray());
				Assert.Equal(new[] { "11=350.83", "12=116.94", "13=93.55", "14=37.42", "21=350.83", "22=70.17", "23=28.07" }, Provisoes(dados, 1));
				ILookup<string, decimal> ferias = XDocument.Load(Path.Combine(dados, "0001", "focc1126.xml")).Root.Elements("provisao").Where(p => (string)p.Attribute("idValorContabil") == "11")
					.ToLookup(p => (string)p.Attribute("idCentroCusto"), p => decimal.Parse((string)p.Attribute("valor"), System.Globalization.CultureInfo.InvariantCulture));
				Assert.Equal(new[] { "2=245.00", "3=594.91", "5=16.97" }, ferias.OrderBy(g => g.Key).Select(g => g.Key + "=" + g.Sum().ToString(System.Globalization.CultureInfo.InvariantCulture)));

				Apoio.Seleciona(janela, "calculoGrid", r => ((CalculoProvisao)r).Competencia.ToString() == "11/2026");
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
				Assert.Equal(new[] { "12/2026 3" }, Apoio.Registros<CalculoProvisao>(janela).Select(c => c.Competencia + " " + c.QuantidadeFuncionarios).ToArray());
				Assert.Empty(Provisoes(dados, 1));
				Assert.Equal(new[] { "Inclusao", "Exclusao" }, XDocument.Load(Path.Combine(dados, "0001", "log.xml")).Root.Elements("Entrada")
					.Where(e => (string)e.Attribute("processo") == "CalculoProvisao").Select(e => (string)e.Attribute("operacao")).ToArray());
			});
		}

		/// <summary>
		/// The previous calculation had values changed by hand: OK asks whether to keep them and,
		/// answered Yes, keeps Ana's changed vacation; Carla, out of the month's payroll since, loses
		/// her provisions.
		/// </summary>
		[Fact]
		public void MantemValoresAlteradosERemoveQuemSaiu()
		{
			string dados = Apoio.NovosDados();
			new XElement("provisoes",
				new XElement("provisao", new XAttribute("competencia", "11/2026"), new XAttribute("idFuncionario", 1), new XAttribute("idValorContabil", 11), new XAttribute("valor", "999.99"), new XAttribute("alterado", "true")),
				new XElement("provisao", new XAttribute("competencia", "11/2026"), new XAttribute("idFuncionario", 3), new XAttribute("idValorContabil", 11), new XAttribute("valor", "100.00")))
				.Save(Path.Combine(dados, "0001", "provisoes.xml"));
			new XElement("calculosProvisao", new XElement("calculoProvisao", new XAttribute("competencia", "11/2026"), new XAttribute("temValoresAlterados", "true"), new XAttribute("funcionarios", "1,3")))
				.Save(Path.Combine(dados, "0001", "calculosProvisao.xml"));
			Apoio.Programa(global::FPCalcProv.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "11/2026 2" }, Apoio.Registros<CalculoProvisao>(janela).Select(c => c.Competencia + " " + c.QuantidadeFuncionarios).ToArray());
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "competenciaTextBox", "11/2026");
				Assert.Equal(new[] { "O cálculo anterior possui valores alterados. Deseja manter os valores alterados?" },
					Apoio.Responde(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), DialogResult.Yes));
				Apoio.Processa();
				Assert.Equal("11=999.99", Provisoes(dados, 1)[0]);
				Assert.Equal("12=116.94", Provisoes(dados, 1)[1]);
				Assert.Empty(Provisoes(dados, 3));
				Assert.Equal("1,2,5", (string)XDocument.Load(Path.Combine(dados, "0001", "calculosProvisao.xml")).Root.Element("calculoProvisao").Attribute("funcionarios"));
			});
		}

		/// <summary>
		/// For the office's companies OK calculates each one (a log entry in each); Visualizar Todas...
		/// lists the provisions of both by company and branch; Excluir removes them in both.
		/// </summary>
		[Fact]
		public void CalculaNasEmpresasDoEscritorio()
		{
			string dados = Apoio.NovosDados();
			Apoio.NovaEmpresa(dados, "0002");
			foreach (string arquivo in Directory.GetFiles(Path.Combine(dados, "0001")))
				File.Copy(arquivo, Path.Combine(dados, "0002", Path.GetFileName(arquivo)));
			foreach (string empresa in new[] { "0001", "0002" })
				new XElement("empresa", new XAttribute("codigo", empresa), new XAttribute("nome", "Empresa " + empresa), new XAttribute("modulos", "Folha"),
					new XElement("personalizacao", new XAttribute("copiaEscritorio", "true"))).Save(Path.Combine(dados, empresa, "empresa.xml"));
			Apoio.Programa(global::FPCalcProv.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "competenciaTextBox", "11/2026");
				Apoio.Campo<CheckBox>(janela, "multiEmpresaCheckBox").Checked = true;
				Assert.Empty(Apoio.ClicaOk(janela));
				foreach (string empresa in new[] { "0001", "0002" })
				{
					Assert.Equal(7, Provisoes(dados, 1, empresa).Length);
					Assert.Contains("Multiempresa: Efetuado cálculo da competência 11/2026", File.ReadAllText(Path.Combine(dados, empresa, "log.xml")));
				}
				Assert.Equal(new[] { "11/2026 3", "12/2026 3" }, Apoio.Registros<CalculoProvisao>(janela).Select(c => c.Competencia + " " + c.QuantidadeFuncionarios).ToArray());

				Apoio.Seleciona(janela, "calculoGrid", r => ((CalculoProvisao)r).Competencia.ToString() == "11/2026");
				string[][] linhas = null;
				Apoio.ComDialogos(() => Apoio.Chama(Apoio.Campo<object>(janela, "calculoGrid"), "MostraCalculo", true), dialogo =>
				{
					linhas = ((global::ELDETEC.Radar.Folha.Windows.VisualizaProvisaoEmpresasFiliaisForm)dialogo).Linhas;
					dialogo.Close();
				});
				// Ana's 350.83, Bruno's 261.97 and Elisa's 244.08 of vacation in each.
				Assert.Equal(new[] { "0001 1 11 3 " + 856.88m.ToString("N2"), "0002 1 11 3 " + 856.88m.ToString("N2") }, linhas.Where(l => l[2] == "11").Select(l => string.Join(" ", l)).ToArray());

				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
				foreach (string empresa in new[] { "0001", "0002" })
					Assert.Empty(Provisoes(dados, 1, empresa));
			});
		}
	}
}
