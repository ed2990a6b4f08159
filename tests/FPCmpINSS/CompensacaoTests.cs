using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPCmpINSS
{
	/// <summary>
	/// FPCmpINSS on the sample company: credit 1 (filial 1, Diretoria, 03/2024, 1500.00) consumed by
	/// GPS in 04/2024 (300.004) and 05/2024 (250) and by the user in 06/2024 (100); credit 2 (filial
	/// 2, 08/2024, 2400.00) by GPS in 09, 10 and 11/2024 (800, 800, 400; a user 50 in 11/2024 that
	/// the GPS month hides); credit 3 (02/2025, 320.50) not consumed yet.
	/// </summary>
	public class CompensacaoTests
	{
		private static void Programa(Action<Form> roteiro)
		{
			// The handlers of a window closed before stay on the company's events (the form never
			// takes its InicializouEmpresa off).
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::FPCmpINSS.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Raiz(janela);
				roteiro(janela);
			});
		}

		/// <summary>
		/// The tree, built again as the company opens, takes the focus; its root, chosen as the focus
		/// chooses it on a window in front, lists the whole period.
		/// </summary>
		private static void Raiz(Form janela)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
			arvore.SelectedNode = arvore.Nodes[0];
			Apoio.Processa();
		}

		private static uint[] Codigos(Form janela)
		{
			return Apoio.Registros<CmpINSS>(janela).Select(c => c.Id).ToArray();
		}

		private static void Escolhe(Form janela, uint id)
		{
			Apoio.Seleciona(janela, "wkGrid", r => ((CmpINSS)r).Id == id);
		}

		/// <summary>Incluir, then a credit's fields as the user types them.</summary>
		private static void Novo(Form janela, string filial, string centroCusto, string competencia, TipoOrigemCmpINSS origem, decimal valor, DateTime pagamento)
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Processa();
			Apoio.Digita(janela, "filialTextBox", filial);
			Apoio.Digita(janela, "centroDeCustoTextBox", centroCusto);
			Apoio.Digita(janela, "competenciaTextBox", competencia);
			Apoio.Campo<ComboBox>(janela, "tipoOrigemCmpINSSComboBox").SelectedItem = origem;
			Apoio.Campo<WKValorTextBox>(janela, "valorCompensarTextBox").Valor = valor;
			Apoio.Digita(janela, "pagamentoTextBox", pagamento.ToShortDateString());
		}

		/// <summary>A line's competência and value, then the button (Adicionar, Alterar, Remover).</summary>
		private static List<string> Linha(Form janela, string competencia, decimal valor, string botao = "adicionarConsumoButton")
		{
			TextBox campo = Apoio.Campo<TextBox>(janela, "competConsumoTextBox");
			if (!campo.ReadOnly)
				Apoio.Digita(campo, competencia);
			Apoio.Campo<WKValorTextBox>(janela, "valorTextBox").Valor = valor;
			return Apoio.Clica(janela, botao);
		}

		private static string[] Linhas(Form janela)
		{
			return Apoio.Grade(janela, "consumosGrid").Rows.Cast<DataGridViewRow>()
				.Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
		}

		private static string Texto(Form janela, string campo)
		{
			return Apoio.Campo<Control>(janela, campo).Text;
		}

		/// <summary>
		/// Job: the list, Configurar Lista, Imprimir, Sobre, Atualizar after a change behind the
		/// program's back, Incluir with OK refusing a missing competência, Excluir (asked), Limpar,
		/// Recortar/Copiar/Colar, Fechar Empresa; the program started again reads the records back.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(new uint[] { 1, 2, 3 }, Codigos(janela));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute());
				Assert.Equal(3, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre Compensações de INSS", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				string caminho = Path.Combine(dados, "0001", "cmpINSS.xml");
				XDocument xml = XDocument.Load(caminho);
				xml.Root.Elements().Last().Remove();
				xml.Save(caminho);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Raiz(janela);
				Assert.Equal(new uint[] { 1, 2 }, Codigos(janela));

				Novo(janela, "2", "", "12/2023", TipoOrigemCmpINSS.NaoInformado, 75.25m, new DateTime(2026, 5, 20));
				Assert.Equal(new[] { "Competência deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial (01/2024)." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "competenciaTextBox", "04/2026");
				Assert.Equal(new[] { "A origem da compensação deve ser informada." }, Apoio.ClicaOk(janela));
				Apoio.Campo<ComboBox>(janela, "tipoOrigemCmpINSSComboBox").SelectedItem = TipoOrigemCmpINSS.ValoresIndevidos;
				Assert.Empty(Apoio.ClicaOk(janela));
				// The new record never takes the id 3 the file held when the program read it.
				Assert.Equal(new uint[] { 1, 2, 4 }, Codigos(janela));

				Escolhe(janela, 2);
				Assert.Equal(new[] { "Tem certeza que deseja excluir esta compensação de INSS?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Assert.Equal(new uint[] { 1, 4 }, Codigos(janela));

				Escolhe(janela, 4);
				Assert.Equal("04/2026", Texto(janela, "competenciaTextBox"));
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Texto(janela, "competenciaTextBox"));
				TextBox filial = Apoio.Campo<TextBox>(janela, "filialTextBox");
				TextBox centro = Apoio.Campo<TextBox>(janela, "centroDeCustoTextBox");
				filial.Text = "12";
				filial.Focus();
				filial.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				centro.Focus();
				centro.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				filial.Focus();
				filial.Select(0, 1);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal(new[] { "2", "12" }, new[] { filial.Text, centro.Text });

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.Rows.Count);
			});
			Programa(janela =>
			{
				CmpINSS nova = Apoio.Registros<CmpINSS>(janela).Last();
				Assert.Equal(new object[] { 4u, (ushort)2, (ushort)0, "04/2026", TipoOrigemCmpINSS.ValoresIndevidos, 75.25m, new DateTime(2026, 5, 20) },
					new object[] { nova.Id, nova.IdFilial, nova.IdCentroDeCusto, nova.CompetenciaOrigem.ToString(), nova.TipoOrigem, nova.ValorOriginal, nova.DataPagamento });
			});
		}

		/// <summary>
		/// Job: the tree narrows the list to a year and to a competência (MostraCompensacoes);
		/// its root shows the whole period again.
		/// </summary>
		[Fact]
		public void ArvoreEstreitaLista()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
				TreeNode raiz = arvore.Nodes[0];
				arvore.SelectedNode = raiz.Nodes.Cast<TreeNode>().Single(n => n.Text == "2024");
				Apoio.Processa();
				Assert.Equal(new uint[] { 1, 2 }, Codigos(janela));
				arvore.SelectedNode = raiz.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "08/2024");
				Apoio.Processa();
				Assert.Equal(new uint[] { 2 }, Codigos(janela));
				arvore.SelectedNode = raiz;
				Apoio.Processa();
				Assert.Equal(new uint[] { 1, 2, 3 }, Codigos(janela));
			});
		}

		/// <summary>
		/// Job: a credit with every field saved and read back; the grid names the branch and the
		/// centro de custo, and a branch that is not there reads "Erro na leitura" in red.
		/// </summary>
		[Fact]
		public void CreditoGravadoELido()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Novo(janela, "1", "5", "05/2026", TipoOrigemCmpINSS.SalarioFamilia, 410.90m, new DateTime(2026, 6, 19));
				Apoio.Digita(janela, "restituicaoTextBox", new DateTime(2026, 7, 1).ToShortDateString());
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			string caminho = Path.Combine(dados, "0001", "cmpINSS.xml");
			XDocument xml = XDocument.Load(caminho);
			xml.Root.Elements().First().SetAttributeValue("idFilial", "9");
			xml.Save(caminho);
			Programa(janela =>
			{
				Escolhe(janela, 4);
				Assert.Equal(new[] { "0004", "1", "5", "05/2026", "Salário-Família", "410,90", new DateTime(2026, 6, 19).ToShortDateString(), new DateTime(2026, 7, 1).ToShortDateString() },
					new[] { "codigoTextBox", "filialTextBox", "centroDeCustoTextBox", "competenciaTextBox", "tipoOrigemCmpINSSComboBox", "valorCompensarTextBox", "pagamentoTextBox", "restituicaoTextBox" }.Select(c => Texto(janela, c)));
				DataGridViewRow[] linhas = Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().ToArray();
				Assert.Equal(new[] { "Empresa Exemplo Ltda", "Fábrica" }, new[] { linhas[3].Cells[1].FormattedValue, linhas[3].Cells[2].FormattedValue });
				Assert.Equal("Erro na leitura", linhas[0].Cells[1].FormattedValue);
				Assert.Equal(System.Drawing.Color.Red, linhas[0].Cells[1].Style.ForeColor);
			});
		}

		/// <summary>
		/// Job: the lines of credit 1 under VerificaCompensacao: none at or before the lock month,
		/// none twice, none after the current month, none before the first GPS month; a GPS line
		/// cannot be changed or removed, a user line can; OK saves them.
		/// </summary>
		[Fact]
		public void LinhasDeCompensacao()
		{
			string dados = Apoio.NovosDados();
			Programa(janela =>
			{
				Escolhe(janela, 1);
				Assert.Equal(new[] { "04/2024 300,00", "05/2024 250,00", "06/2024 100,00" }, Linhas(janela));
				Assert.Equal(new[] { "Não é permitido incluir competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023)." }, Linha(janela, "12/2023", 10));
				Assert.Equal(new[] { "Compensação para a competência 06/2024 já foi informada." }, Linha(janela, "06/2024", 10));
				Assert.Equal(new[] { "Não é permitido incluir compensações posteriores à " + new Competencia(DateTimeHelper.Now) + "." }, Linha(janela, new Competencia(DateTimeHelper.Now).Adiciona(1).ToString(), 10));
				Assert.Equal(new[] { "Não é permitido incluir compensações anteriores à 04/2024." }, Linha(janela, "03/2024", 10));
				Assert.Empty(Linha(janela, "08/2024", 40));

				Apoio.Seleciona(janela, "consumosGrid", r => ((CmpINSS.Consumo)r).Competencia.ToString() == "05/2024");
				Assert.False(Apoio.Campo<Button>(janela, "alterarConsumoButton").Enabled);
				Assert.False(Apoio.Campo<Button>(janela, "removerConsumoButton").Enabled);
				Apoio.Seleciona(janela, "consumosGrid", r => ((CmpINSS.Consumo)r).Competencia.ToString() == "06/2024");
				Assert.Empty(Linha(janela, null, 120, "alterarConsumoButton"));
				Apoio.Seleciona(janela, "consumosGrid", r => ((CmpINSS.Consumo)r).Competencia.ToString() == "08/2024");
				Assert.Empty(Apoio.Clica(janela, "removerConsumoButton"));
				Assert.Empty(Linha(janela, "07/2024", 30));
				Assert.Equal(new[] { "04/2024 300,00", "05/2024 250,00", "06/2024 120,00", "07/2024 30,00" }, Linhas(janela));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Assert.Equal(new[] { "04/2024 ", "05/2024 ", "06/2024 120.00", "07/2024 30.00" },
				XDocument.Load(Path.Combine(dados, "0001", "cmpINSS.xml")).Root.Elements().First().Descendants("consumo")
					.Select(c => (string)c.Attribute("competencia") + " " + (string)c.Attribute("valorUsuario")));
		}

		/// <summary>
		/// Job: the competência of a GPS line chosen in the grid cannot be typed over.
		/// </summary>
		[Fact]
		public void LinhaDaGPSMantemACompetencia()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Escolhe(janela, 1);
				Apoio.Seleciona(janela, "consumosGrid", r => ((CmpINSS.Consumo)r).Competencia.ToString() == "05/2024");
				Assert.True(Apoio.Campo<TextBox>(janela, "competConsumoTextBox").ReadOnly);
			});
		}

		/// <summary>
		/// Job: Valor Compensado rounds each GPS consumption and adds the user amounts of months
		/// without GPS (100.004 and 50 in 03/2020, 20 in 04/2020 give 120.00); Valor Atualizado,
		/// Saldo; Adicionar off once the balance is gone; OK refuses offsets beyond the balance.
		/// </summary>
		[Fact]
		public void ValoresCalculados()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				CmpINSS cmpINSS = new CmpINSS();
				CmpINSS.Consumo gps = new CmpINSS.Consumo { Competencia = new Competencia(3, 2020), ValorUsuario = 50 };
				gps.GPSConsumos.Add(ChaveComposta.Parse("03/2020-000001"), 100.004m);
				cmpINSS.Consumos.Add(gps);
				cmpINSS.Consumos.Add(new CmpINSS.Consumo { Competencia = new Competencia(4, 2020), ValorUsuario = 20 });
				Assert.Equal(120.00m, Apoio.Chama(janela, "GetValorCompensado", cmpINSS));

				Escolhe(janela, 1);
				Assert.Equal(new[] { "1.500,00", "650,00", "850,00" }, new[] { "valorAtualizadoTextBox", "valorCompensadoTextBox", "saldoFinalTextBox" }.Select(c => Texto(janela, c)));
				Escolhe(janela, 3);
				Assert.Equal(new[] { "320,50", "0,00", "320,50" }, new[] { "valorAtualizadoTextBox", "valorCompensadoTextBox", "saldoFinalTextBox" }.Select(c => Texto(janela, c)));
				Escolhe(janela, 2);
				Assert.True(Apoio.Campo<Button>(janela, "adicionarConsumoButton").Enabled);
				Assert.Empty(Linha(janela, "12/2024", 500));
				Assert.Equal(new[] { "Valor das compensações (2.500,00) maior que o saldo disponível (2.400,00)." }, Apoio.ClicaOk(janela));
				Apoio.Seleciona(janela, "consumosGrid", r => ((CmpINSS.Consumo)r).Competencia.ToString() == "12/2024");
				Assert.Empty(Linha(janela, null, 400, "alterarConsumoButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
				Escolhe(janela, 2);
				Assert.Equal("0,00", Texto(janela, "saldoFinalTextBox"));
				Assert.False(Apoio.Campo<Button>(janela, "adicionarConsumoButton").Enabled);
			});
		}

		/// <summary>
		/// With the lock at 04/2024: credit 1, consumed in 04/2024, is not deleted and
		/// its branch is not changed; its lines of that month stay.
		/// </summary>
		[Fact]
		public void BloqueioDeLancamentos()
		{
			string dados = Apoio.NovosDados();
			string periodo = Path.Combine(dados, "0001", "periodoMovimentacao.xml");
			File.WriteAllText(periodo, File.ReadAllText(periodo).Replace("bloquearAte=\"12/2023\"", "bloquearAte=\"04/2024\""));
			Programa(janela =>
			{
				Escolhe(janela, 1);
				Assert.Equal(new[] { "Não é permitido excluir compensações de INSS com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (04/2024)." },
					Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick()));
				Apoio.Digita(janela, "filialTextBox", "2");
				Assert.Equal(new[] { "Não é permitido alterar o campo \"Filial\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (04/2024)." }, Apoio.ClicaOk(janela));
				Escolhe(janela, 2);
				Assert.Equal(new[] { "Tem certeza que deseja excluir esta compensação de INSS?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.No));
				Assert.Equal(new uint[] { 1, 2, 3 }, Codigos(janela));
			});
		}
	}
}
