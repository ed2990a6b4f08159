using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPContab
{
	/// <summary>
	/// Efetuar Contabilização on the sample company, whose calculation 11/2026 (id 1) is given here
	/// as calculated (FPCalc's tests pin the sample's calculations): Ana (department 3) 3500 +
	/// 200 of overtime, Bruno (department 2) 2800, a provision of Ana's; the grid gets a line for
	/// department 3 and one for every record (the sample's two lines stay).
	/// </summary>
	public class ContabilizacaoTests
	{
		private static void Altera(string dados, string arquivo, Action<XElement> altera)
		{
			string caminho = Path.Combine(dados, "0001", arquivo);
			XElement raiz = File.Exists(caminho) ? XElement.Load(caminho) : new XElement(Path.GetFileNameWithoutExtension(arquivo));
			altera(raiz);
			raiz.Save(caminho);
		}

		private static string Dados()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			Altera(dados, "calculos.xml", r => { r.Element("calculo").SetAttributeValue("situacao", "Calculado"); r.Element("calculo").SetAttributeValue("funcionarios", "1,2"); });
			Altera(dados, "folhasFuncionario.xml", r => r.Add(
				XElement.Parse("<folha id=\"1\" idCalculo=\"1\" idFuncionario=\"1\" idCentroCusto=\"0\" totalProventos=\"3700\" totalDescontos=\"0\"><evento idEvento=\"1\" referencia=\"30\" valor=\"3500\" /><evento idEvento=\"2\" referencia=\"8\" valor=\"200\" /></folha>"),
				XElement.Parse("<folha id=\"2\" idCalculo=\"1\" idFuncionario=\"2\" idCentroCusto=\"0\" totalProventos=\"2800\" totalDescontos=\"250\"><evento idEvento=\"1\" referencia=\"30\" valor=\"2800\" /><evento idEvento=\"3\" referencia=\"9\" valor=\"250\" /></folha>")));
			Altera(dados, "gradesContabeis.xml", r => r.Element("grade").Add(
				XElement.Parse("<lancamento valorContabil=\"1\" classificar=\"0\" filial=\"0\" debito=\"4\" credito=\"3\" historico=\"3\" />")));
			Altera(dados, "provisoes.xml", r => r.Add(XElement.Parse("<provisao competencia=\"11/2026\" idFuncionario=\"1\" idValorContabil=\"1\" valor=\"291.67\" />")));
			return dados;
		}

		private static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPContab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		private static UserControl Filiais(Form janela)
		{
			return Apoio.Campo<UserControl>(janela, "contabilizacaoFilialUserControl");
		}

		/// <summary>Chooses the branch's row and gives date, number and grid; returns the messages of OK.</summary>
		private static List<string> Contabiliza(Form janela, string numero, bool juntar = false)
		{
			UserControl filiais = Filiais(janela);
			Apoio.Seleciona(filiais, "wkGrid", r => ((Contabilizacao)r).IdFilial == 1);
			Apoio.Campo<DataTextBox>(filiais, "dataTextBox").Data = new DateTime(2026, 11, 30);
			Apoio.Campo<TextBox>(filiais, "numeroTextBox").Text = numero;
			Apoio.Digita(Apoio.Campo<TextBox>(filiais, "gradeContabilTextBox"), "1");
			Apoio.Campo<CheckBox>(filiais, "juntarValoresIguaisCheckBox").Checked = juntar;
			return Apoio.ClicaOk(janela);
		}

		private static string[] Lancamentos(string dados)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "lancamentosContabeis.xml")).Root.Elements()
				.Select(l => string.Join(" ", (string)l.Attribute("idFilial"), (string)l.Attribute("debito"), (string)l.Attribute("credito"), (string)l.Attribute("historico"),
					(string)l.Attribute("valor"), (string)l.Attribute("idFuncionario"), (string)l.Attribute("provisao"))).ToArray();
		}

		private static string[] Linhas(Form janela)
		{
			return Apoio.Registros<Contabilizacao>(janela).Select(c => c.Codigo + " " + c.Situacao).ToArray();
		}

		private static void EscolheNo(Form janela, string texto)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "dataTreeView");
			arvore.SelectedNode = Nos(arvore.Nodes).First(n => n.Text == texto);
			Apoio.Processa();
		}

		private static IEnumerable<TreeNode> Nos(TreeNodeCollection nos)
		{
			return nos.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nos(n.Nodes)));
		}

		/// <summary>
		/// Posting a calculation: one row per active branch; without the number OK posts nothing;
		/// posted, each value goes through the grid's line of its department (Bruno's, Ana's) with
		/// Ana's provision (ticked from the properties), the branch gets its code and situation, a
		/// log entry is written. Posted again grouped, equal accounts and histories make one entry.
		/// The tree's year and month list it; Fechar Empresa empties the list.
		/// </summary>
		[Fact]
		public void ContabilizaCalculoEListaNaArvore()
		{
			string dados = Dados();
			Programa(janela =>
			{
				Apoio.Digita(janela, "calculoTextBox", "11/2026-000001");
				Assert.Equal(new ushort[] { 1 }, Apoio.Grade(Filiais(janela), "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => ((Contabilizacao)r.Tag).IdFilial));
				Assert.Contains("O Número da contabilização deve ser informado", string.Join("", Contabiliza(janela, "")));
				Assert.False(File.Exists(Path.Combine(dados, "0001", "contabilizacoes.xml")));
				Assert.True(Apoio.Campo<CheckBox>(Filiais(janela), "contabilizarProvisoesCheckBox").Checked);
				Assert.Equal(new[] { "Contabilização concluída: 3 lançamento(s)." }, Contabiliza(janela, "15"));
				Assert.Equal(new[] { "1 2 3 2 3700 1 false", "1 2 3 2 2800 2 false", "1 2 3 2 291.67 1 true" }, Lancamentos(dados));
				Assert.Equal(new[] { "Contabilização concluída: 2 lançamento(s)." }, Contabiliza(janela, "16", juntar: true));
				Assert.Equal(new[] { "1 2 3 2 6500 0 false", "1 2 3 2 291.67 1 true" }, Lancamentos(dados));
				Assert.Equal(TipoSituacaoContabilizacao.Contabilizada, ((Contabilizacao)Apoio.Grade(Filiais(janela), "wkGrid").Rows[0].Tag).Situacao);
				EscolheNo(janela, "2026");
				Assert.Equal(new[] { "11/2026-000001 Contabilizada" }, Linhas(janela));
				EscolheNo(janela, "10/2026");
				Assert.Empty(Linhas(janela));
				EscolheNo(janela, "11/2026");
				Assert.Single(Linhas(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.Equal(0, Apoio.Grade(janela, "wkGrid").Rows.Count);
			});
			XElement filial = XDocument.Load(Path.Combine(dados, "0001", "contabilizacoes.xml")).Root.Element("contabilizacao").Element("filial");
			Assert.Equal(new[] { "11/2026-000001", "16", "true", "Sim", "Contabilizada" },
				new[] { "codigo", "numero", "juntar", "provisoes", "situacao" }.Select(a => (string)filial.Attribute(a)));
			Assert.Contains(XDocument.Load(Path.Combine(dados, "0001", "log.xml")).Root.Elements(), e => (string)e.Attribute("processo") == "Contabilizar");
		}

		/// <summary>A month up to the accounting's lock is refused with the code's message, and nothing is posted.</summary>
		[Fact]
		public void RecusaMesBloqueado()
		{
			string dados = Dados();
			Altera(dados, "lancamentosContabeis.xml", r => r.SetAttributeValue("bloquearIntegracaoAte", "11/2026"));
			Programa(janela =>
			{
				Apoio.Digita(janela, "calculoTextBox", "11/2026-000001");
				Assert.Equal(new[] { "Não é possível efetuar integração com o Radar Contábil pois o período encontra-se bloqueado até 11/2026." }, Contabiliza(janela, "15"));
			});
			Assert.Empty(Lancamentos(dados));
		}

		/// <summary>
		/// Payments to third parties of a month: a row per branch that paid, no provisions; the
		/// payment's value goes through the grid's line of every record. Excluir removes that
		/// posting; a calculation's posting stays, back in edition, its entries gone.
		/// </summary>
		[Fact]
		public void PagtoTerceirosEExclusao()
		{
			string dados = Dados();
			Altera(dados, "valoresContabeis.xml", r => r.Elements().First().SetAttributeValue("terceiros", "true"));
			Altera(dados, "pagamentosAvulsos.xml", r => r.Add(XElement.Parse("<pagamentoAvulso id=\"1\" codigo=\"1\" filial=\"1\" centroCusto=\"0\" documento=\"0\" numero=\"7\" emissao=\"2026-11-10T00:00:00\" pagamento=\"2026-11-20T00:00:00\" remuneracao=\"1000\" remuneracao13=\"0\" descontoINSS=\"110\" baseFGTS=\"0\" />")));
			Programa(janela =>
			{
				Apoio.Digita(janela, "pagtoTerceirosTextBox", "11/2026");
				Assert.Equal(new[] { "Contabilização concluída: 1 lançamento(s)." }, Contabiliza(janela, "20"));
				Assert.False(Apoio.Campo<CheckBox>(Filiais(janela), "contabilizarProvisoesCheckBox").Enabled);
				Assert.Equal(new[] { "1 4 3 3 1000 0 false" }, Lancamentos(dados));
				Apoio.Digita(janela, "calculoTextBox", "11/2026-000001");
				Contabiliza(janela, "15");
				EscolheNo(janela, "11/2026");
				Assert.Equal(new[] { "11/2026-000001 Contabilizada", "11/2026-000002 Contabilizada" }, Linhas(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((Contabilizacao)r).IdCalculo == 0);
				Apoio.Comandos(janela).ExcluirCommand.Execute();
				Assert.Equal(new[] { "11/2026-000002 Contabilizada" }, Linhas(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((Contabilizacao)r).IdCalculo == 1);
				Apoio.Comandos(janela).ExcluirCommand.Execute();
				Assert.Equal(new[] { "11/2026-000002 Editando" }, Linhas(janela));
			});
			Assert.Empty(Lancamentos(dados));
		}

		/// <summary>Exportação SAP: a posting's entries go to a file in the folder chosen; one without entries is reported.</summary>
		[Fact]
		public void ExportaSAP()
		{
			string dados = Dados();
			string pasta = Path.Combine(dados, "sap");
			Programa(janela =>
			{
				Apoio.Digita(janela, "calculoTextBox", "11/2026-000001");
				Contabiliza(janela, "15", juntar: true);
				Func<List<string>> exporta = () => Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoExportacaoSAPMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Digita(Apoio.Campo<TextBox>(dialogo, "contabilizacaoTextBox"), "11/2026-000001");
					Apoio.Campo<TextBox>(dialogo, "arquivoTextBox").Text = pasta;
					Apoio.Clica(dialogo, "okButton");
					dialogo.Close();
				});
				Assert.Equal(new[] { "Exportação concluída com sucesso." }, exporta());
				Assert.Equal(new[] { "Filial;Data;Documento;Debito;Credito;Historico;Valor;Empregado;Provisao", "1;30/11/2026;15;3.1.01;2.1.01;2;6500.00;0;N", "1;30/11/2026;15;3.1.01;2.1.01;2;291.67;1;S" },
					File.ReadAllLines(Path.Combine(pasta, "SAP_1_112026_1.txt")));
				EscolheNo(janela, "11/2026");
				Apoio.Seleciona(janela, "wkGrid", r => true);
				Apoio.Comandos(janela).ExcluirCommand.Execute();
				Assert.Equal(new[] { "Não existem lançamentos para exportação" }, exporta());
			});
		}
	}
}
