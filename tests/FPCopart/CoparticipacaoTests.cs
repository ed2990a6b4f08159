using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPCopart
{
	/// <summary>
	/// FPCopart on the sample company: employee 1 (Ana, benefit 1 with her dependant Pedro) has
	/// coparticipations in 02/2024 (80, Pedro 40) and 05/2025 (30); employee 2 (Bruno) holds the
	/// benefit up to 06/2025 and has none.
	/// </summary>
	public class CoparticipacaoTests
	{
		private static string[] Codigos(Form janela)
		{
			return Apoio.Registros<PlanoSaudeCoparticipacao>(janela).Select(c => c.IdFuncionario.ToString()).ToArray();
		}

		private static List<PlanoSaudeCoparticipacaoFuncionario> Linhas(Form janela)
		{
			return Apoio.Campo<List<PlanoSaudeCoparticipacaoFuncionario>>(janela, "coparticipacoes");
		}

		/// <summary>Types a line's competência (which may fill benefit and plan) and holder's value, and clicks botao.</summary>
		private static List<string> Linha(Form janela, string competencia, decimal valor, string botao = "adicionarButton")
		{
			Apoio.Digita(janela, "competenciaTextBox", competencia);
			Apoio.Campo<WKValorTextBox>(janela, "valorTextBox").Valor = valor;
			return Apoio.Clica(janela, botao);
		}

		/// <summary>Chooses the node of the date tree with the text (a year or a month).</summary>
		private static void No(Form janela, string texto)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "dataTreeView");
			TreeNode raiz = arvore.Nodes[0];
			arvore.SelectedNode = texto == null ? raiz : raiz.Nodes.Cast<TreeNode>().Concat(raiz.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>())).Single(n => n.Text == texto);
			Apoio.Processa();
		}

		/// <summary>
		/// Job: the list, Sobre, Filtro and Imprimir hidden; Incluir and OK refused without an
		/// employee or a line, then saved; the tree narrows the list to a year and a month;
		/// Atualizar, Excluir (confirmed), Limpar, Fechar Empresa; read back after a restart.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPCopart.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1" }, Codigos(janela));
				Assert.Equal("02/2024 a 05/2025", Apoio.Grade(janela, "coparticipacaoGrid").Rows[0].Cells[2].Value);
				Assert.False(Apoio.Campo<MenuItem>(janela, "filtrarMenuItem").Visible);
				Assert.False(Apoio.Comandos(janela).ToolBar.ImprimirToolBarButton.Visible);
				Assert.Equal("Sobre Coparticipação Planos de Saúde", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal(new[] { "O campo \"Empregado\" deve ser informado" }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "funcionarioTextBox", "2");
				Assert.Equal(new[] { "Ao menos uma competência deve ser informada." }, Apoio.ClicaOk(janela));
				Assert.Empty(Linha(janela, "03/2025", 50));
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "1", "2" }, Codigos(janela));

				No(janela, "2024");
				Assert.Equal(new[] { "1" }, Codigos(janela));
				No(janela, "03/2025");
				Assert.Equal(new[] { "2" }, Codigos(janela));
				No(janela, null);
				Assert.Equal(new[] { "1", "2" }, Codigos(janela));

				Apoio.Seleciona(janela, "coparticipacaoGrid", r => ((PlanoSaudeCoparticipacao)r).IdFuncionario == 2);
				Assert.Equal("2", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Assert.Equal(new[] { "Tem certeza que deseja excluir os valores de coparticipação para o empregado selecionado?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "1" }, Codigos(janela));

				Apoio.Seleciona(janela, "coparticipacaoGrid", r => true);
				Assert.Equal("1", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Assert.Equal(2, Linhas(janela).Count);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Assert.Empty(Linhas(janela));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
			Apoio.Programa(global::FPCopart.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1" }, Codigos(janela));
			});
		}

		/// <summary>
		/// Job: an employee's lines. Leaving the competência fills the benefit and plan the
		/// employee holds then; a line with the holder's value and the dependant's is added, one is
		/// changed and one removed; all read back after a restart.
		/// </summary>
		[Fact]
		public void LinhasDoEmpregado()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPCopart.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				Assert.Equal(new[] { "02/2024", "05/2025" }, Linhas(janela).Select(l => l.MesAno.ToString()));

				Apoio.Digita(janela, "competenciaTextBox", "03/2025");
				Assert.Equal("1", Apoio.Campo<TextBox>(janela, "beneficioTextBox").Text);
				Assert.Equal("ENF", Apoio.Campo<TextBox>(janela, "planoSaudeTextBox").Text);
				Control dependentes = Apoio.Campo<Control>(janela, "planoSaudeDependentesUserControl");
				Apoio.Campo<WKValorTextBox>(janela, "valorTextBox").Valor = 25;
				ComboBox dependente = Apoio.Campo<ComboBox>(dependentes, "dependenteComboBox");
				Apoio.Chama(dependentes, "CarregaDependentes");
				dependente.SelectedItem = dependente.Items.Cast<BeneficioDependente>().Single(d => d.Nome == "Pedro Souza");
				Apoio.Campo<WKValorTextBox>(dependentes, "valorTextBox").Valor = 10;
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(dependentes, "adicionarButton")));
				Assert.Equal("Pedro Souza", Apoio.Grade(dependentes, "dependentesGrid").Rows[0].Cells[0].Value);
				Assert.Empty(Apoio.Clica(janela, "adicionarButton"));

				Apoio.Seleciona(janela, "coparticipacaoFuncionarioGrid", r => ((PlanoSaudeCoparticipacaoFuncionario)r).MesAno.ToString() == "05/2025");
				Assert.Empty(Linha(janela, "05/2025", 35, "alterarButton"));
				Apoio.Seleciona(janela, "coparticipacaoFuncionarioGrid", r => ((PlanoSaudeCoparticipacaoFuncionario)r).MesAno.ToString() == "02/2024");
				Assert.Empty(Apoio.Clica(janela, "removerButton"));
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::FPCopart.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				PlanoSaudeCoparticipacao registro = Apoio.Registros<PlanoSaudeCoparticipacao>(janela).Single();
				Assert.Equal(new[] { "03/2025 1 1 25 1:10", "05/2025 1 1 35 " }, registro.Coparticipacoes.Select(l => string.Format("{0} {1} {2} {3:0.##} {4}",
					l.MesAno, l.IdBeneficio, l.IdPlano, l.ValorCalculado, string.Join(",", l.Dependentes.Select(d => d.IdVinculo + ":" + d.ValorCalculado.ToString("0.##"))))));
			});
		}

		/// <summary>
		/// Job: the list holds the lines of the viewing period (from 01/2024), also where the
		/// movement period starts later (01/2025).
		/// </summary>
		[Fact]
		public void ListaDoPeriodoDeVisualizacao()
		{
			string periodo = Path.Combine(Apoio.NovosDados(), "0001", "periodoMovimentacao.xml");
			File.WriteAllText(periodo, File.ReadAllText(periodo).Replace("inicioMovimentacao=\"01/2024\"", "inicioMovimentacao=\"01/2025\""));
			Apoio.Programa(global::FPCopart.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("02/2024 a 05/2025", Apoio.Grade(janela, "coparticipacaoGrid").Rows[0].Cells[2].Value);
			});
		}

		/// <summary>
		/// The rules of a line: a new line's competência inside the movement period and after the
		/// lock month, some value given; a record with a locked competência is not deleted.
		/// </summary>
		[Fact]
		public void Validadores()
		{
			string dados = Apoio.NovosDados();
			string periodo = Path.Combine(dados, "0001", "periodoMovimentacao.xml");
			File.WriteAllText(periodo, File.ReadAllText(periodo).Replace("bloquearAte=\"12/2023\"", "bloquearAte=\"03/2024\""));
			Apoio.Programa(global::FPCopart.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				Assert.Equal(new[] { "O campo 'Competência' deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial (01/2024)." },
					Linha(janela, "12/2023", 5));
				Assert.Equal(new[] { "O campo 'Competência' deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial (12/2026)." },
					Linha(janela, "01/2027", 5));
				Assert.Equal(new[] { "O campo 'Competência' deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (03/2024)." },
					Linha(janela, "03/2024", 5));
				Assert.Equal(new[] { "Ao menos um valor deve ser informado ao " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTela + " ou seus dependentes." },
					Linha(janela, "04/2024", 0));
				Assert.Equal(2, Linhas(janela).Count);

				Assert.Equal(new[] { "Não é permitido excluir valores de coparticipação com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (03/2024)." },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Assert.Equal(new[] { "1" }, Codigos(janela));
			});
		}

		/// <summary>
		/// Job: Exportar writes the lines (CoparticipacaoExp); with the records gone, Importar
		/// (CoparticipacaoImp) reads them back, and refuses the line of an unknown employee.
		/// </summary>
		[Fact]
		public void ImportarExportar()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "coparticipacoes.txt");
			Apoio.Programa(global::FPCopart.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("2 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "exportarMenuItem", arquivo, "exportarButton"));
				string[] exportado = File.ReadAllLines(arquivo);
				Assert.Equal("1;02/2024;1;1;80;1^1^40", exportado[1]);
				File.AppendAllText(arquivo, "9;03/2025;1;1;20;\n");

				Apoio.Seleciona(janela, "coparticipacaoGrid", r => true);
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Assert.Empty(Codigos(janela));
				string resultado = Apoio.ImportaExporta(janela, "importarMenuItem", arquivo, "importarButton");
				Assert.Contains("Linha 4: O empregado 9 não está cadastrado.", resultado);
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				Assert.Equal(new[] { "02/2024 80 1:40", "05/2025 30 " }, Linhas(janela).Select(l => string.Format("{0} {1:0.##} {2}",
					l.MesAno, l.ValorCalculado, string.Join(",", l.Dependentes.Select(d => d.IdVinculo + ":" + d.ValorCalculado.ToString("0.##"))))));
			});
		}

		/// <summary>
		/// Job: Importar (UNIMED): a holder's card and a dependant's become lines of the employee;
		/// a line in another format, an unknown card, a benefit no longer in force and a repeated
		/// line are listed with their numbers.
		/// </summary>
		[Fact]
		public void ImportarUnimed()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "unimed.txt");
			File.WriteAllLines(arquivo, new[]
			{
				"a;b;c;03/2025;e;f;g;h;i;12,50;0010001",
				"a;b;c;03/2025;e;f;g;h;i:7,00:0010002",
				"a;b;c;03/2025;e;f;g;h;i;7,00",
				"a;b;c;03/2025;e;f;g;h;i;9,00;9999999",
				"a;b;c;08/2025;e;f;g;h;i;9,00;0020001",
				"a;b;c;03/2025;e;f;g;h;i;12,50;0010001"
			});
			Apoio.Programa(global::FPCopart.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				List<string> ocorrencias = null;
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "importarUnimedMenuItem").PerformClick(), dialogo =>
				{
					if (dialogo is global::FPCopart.ImportacaoCoparticipacaoUnimedForm)
					{
						Apoio.Campo<TextBox>(dialogo, "arquivoTextBox").Text = arquivo;
						Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
						return;
					}
					ocorrencias = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
					dialogo.Close();
				});
				Assert.Equal(new[]
				{
					"Linha 3 não possui as informações no formato esperado.",
					"Linha 4: Não foi encontrado funcionário/dependente com número de carteirinha: 9999999.",
					"Linha 5: Não foram ecnontrados benefícios vigentes para " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTelaUpper + ".",
					"Linha 6: Já existe lançamento para o titular com número de carteirinha '0010001' com o valor '12,50' na competência '03/2025'."
				}, ocorrencias);
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				Assert.Equal(new[] { "03/2025 12.5 ", "03/2025 0 1:7" }, Linhas(janela).Where(l => l.MesAno.ToString() == "03/2025")
					.Select(l => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1:0.##} {2}", l.MesAno, l.ValorCalculado,
						string.Join(",", l.Dependentes.Select(d => d.IdVinculo + ":" + d.ValorCalculado.ToString("0.##"))))));
			});
		}
	}
}
