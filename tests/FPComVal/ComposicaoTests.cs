using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPComVal
{
	public class ComposicaoTests
	{
		private static string[] Empregados(Form janela)
		{
			return Apoio.Grade(janela, "mainGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)).ToArray();
		}

		private static int Linhas(Form janela)
		{
			return Apoio.Grade(janela, "composicaoGrid").Rows.Count;
		}

		private static void Tipo(Form janela, TipoFolha tipo)
		{
			// As the user picks it: the box takes the focus (the employee's field, left, is validated) first.
			TipoFolhaComboBox caixa = Apoio.Campo<TipoFolhaComboBox>(janela, "tipoFolhaComboBox");
			caixa.Focus();
			Apoio.Processa();
			caixa.TipoFolhaSelecionado = tipo;
			Apoio.Processa();
		}

		/// <summary>Fills a line (rubrica, competences, reference, value) and clicks the button; returns the messages.</summary>
		private static string[] Linha(Form janela, string rubrica, string inicio, string fim, string referencia, string valor, string botao = "adicionarButton")
		{
			Apoio.Digita(janela, "rubricaTextBox", rubrica);
			Apoio.Digita(janela, "compInicioTextBox", inicio);
			Apoio.Digita(janela, "compFinalTextBox", fim);
			Apoio.Digita(janela, "referenciaTextBox", referencia);
			Apoio.Digita(janela, "valorTextBox", valor);
			return Apoio.Clica(janela, botao).ToArray();
		}

		private static ComposicaoValMedias[] Gravadas(uint idFuncionario)
		{
			return new ComposicaoValoresMediasBiz(RadarInstance.EmpresaAtual).Busca(idFuncionario);
		}

		private static void Programa(Action<Form> roteiro)
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPComVal.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>
		/// Job: the standard commands: the list of employees with a composition, Configurar Lista,
		/// Incluir, Limpar, Copiar/Colar, Sobre; Excluir and Imprimir hidden but bound, Filtro unbound;
		/// Fechar Empresa empties the list.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			Programa(janela =>
			{
				DataGridView grade = Apoio.Grade(janela, "mainGrid");
				Assert.Equal(new[] { "1", "Ana Souza", "01/02/2020" }, grade.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => Convert.ToString(c.FormattedValue)));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);

				Assert.False(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").Visible || Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				Assert.Single(Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document));
				Assert.Null(Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick()));
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				Apoio.Digita(janela, "empregadoTextBox", "1");
				Assert.False(((RadarDataForm)janela).Editor.EmInclusao);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.True(((RadarDataForm)janela).Editor.EmInclusao);
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "empregadoTextBox").Text);
				TextBox valor = Apoio.Campo<TextBox>(janela, "valorTextBox");
				TextBox referencia = Apoio.Campo<TextBox>(janela, "referenciaTextBox");
				valor.Focus();
				valor.Text = "12";
				valor.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("", valor.Text);
				referencia.Focus();
				referencia.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("12", referencia.Text);
				referencia.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("0,00", referencia.Text);
				valor.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("12", valor.Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.Equal(0, grade.Rows.Count);
			});
		}

		/// <summary>Job: the department tree narrows the list to the department and those below it.</summary>
		[Fact]
		public void ArvoreFiltraPorDepartamento()
		{
			Programa(janela =>
			{
				DepartamentoTreeView arvore = Apoio.Campo<DepartamentoTreeView>(janela, "mainTreeView");
				arvore.SelectedNode = arvore.EncontraDepartamento(new Departamento { Id = 2 });
				Apoio.Processa();
				Assert.Empty(Empregados(janela));
				arvore.SelectedNode = arvore.EncontraDepartamento(new Departamento { Id = 1 });
				Apoio.Processa();
				Assert.Equal(new[] { "Ana Souza" }, Empregados(janela));
			});
		}

		/// <summary>
		/// Job: a new employee opens for inclusion, a saved one for change; the lines (Adicionar,
		/// Alterar, Remover) of a payroll kind are saved by OK and read back under that kind only.
		/// </summary>
		[Fact]
		public void GravaERelePorTipoDeFolha()
		{
			Programa(janela =>
			{
				RegistroEditor editor = ((RadarDataForm)janela).Editor;
				Apoio.Digita(janela, "empregadoTextBox", "2");
				Assert.True(editor.EmInclusao);
				Apoio.Digita(janela, "empregadoTextBox", "1");
				Assert.False(editor.EmInclusao);
				Tipo(janela, TipoFolha.Mensal);
				Assert.Equal(0, Linhas(janela));
				Assert.Empty(Linha(janela, "2", "07/2021", "12/2021", "10", "0"));
				Assert.Empty(Linha(janela, "1", "08/2021", "08/2021", "1", "1500"));
				Apoio.Seleciona(janela, "composicaoGrid", r => ((ComposicaoValMedias)r).IdRubrica == 1);
				Assert.Empty(Linha(janela, "1", "08/2021", "09/2021", "1", "1600", "alterarButton"));
				Apoio.Seleciona(janela, "composicaoGrid", r => ((ComposicaoValMedias)r).IdRubrica == 2);
				Apoio.Clica(janela, "removerButton");
				Assert.Equal(1, Linhas(janela));
				Assert.Empty(Apoio.ClicaOk(janela));

				ComposicaoValMedias linha = Gravadas(1).Single(c => c.TipoFolha == TipoFolha.Mensal);
				Assert.Equal(new object[] { (ushort)1, "08/2021", "09/2021", 1600m },
					new object[] { linha.IdRubrica, linha.CompetenciaInicial.ToString(), linha.CompetenciaFinal.ToString(), linha.ValorCalculado });

				Apoio.Digita(janela, "empregadoTextBox", "1");
				Tipo(janela, TipoFolha.Mensal);
				Assert.Equal(1, Linhas(janela));
				Tipo(janela, TipoFolha.Rescisao);
				Assert.Equal(0, Linhas(janela));
			});
		}

		/// <summary>
		/// Job: an employee saved under the department chosen in the tree stays in its list after
		/// another department is chosen and then this one again.
		/// </summary>
		[Fact]
		public void GravadoFicaNaListaDoDepartamento()
		{
			Programa(janela =>
			{
				DepartamentoTreeView arvore = Apoio.Campo<DepartamentoTreeView>(janela, "mainTreeView");
				arvore.SelectedNode = arvore.EncontraDepartamento(new Departamento { Id = 2 });
				Apoio.Processa();
				Assert.Empty(Empregados(janela));
				Apoio.Digita(janela, "empregadoTextBox", "2");
				Tipo(janela, TipoFolha.Mensal);
				Assert.Empty(Linha(janela, "2", "07/2021", "12/2021", "10", "0"));
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "Bruno Lima" }, Empregados(janela));

				arvore.SelectedNode = arvore.EncontraDepartamento(new Departamento { Id = 1 });
				Apoio.Processa();
				arvore.SelectedNode = arvore.EncontraDepartamento(new Departamento { Id = 2 });
				Apoio.Processa();
				Assert.Equal(new[] { "Bruno Lima" }, Empregados(janela));
			});
		}

		/// <summary>Job: Excluir (bound though hidden) removes the chosen employee's composition.</summary>
		[Fact]
		public void ExcluirRemoveAComposicao()
		{
			Programa(janela =>
			{
				Apoio.Digita(janela, "empregadoTextBox", "1");
				Apoio.Comandos(janela).ExcluirCommand.Execute();
				Apoio.Processa();
				Assert.Empty(Gravadas(1));
				Assert.Empty(Empregados(janela));
			});
		}

		/// <summary>
		/// Job: the line's validators: the payroll kind, the initial competence from the admission
		/// month, the final from the initial, a reference unless the rule is by value, a value unless
		/// it is by hours.
		/// </summary>
		[Fact]
		public void ValidadoresDaLinha()
		{
			Programa(janela =>
			{
				Apoio.Digita(janela, "empregadoTextBox", "1");
				Assert.Contains("Nenhum tipo de folha foi selecionado.", Linha(janela, "2", "07/2021", "12/2021", "10", "0"));
				Tipo(janela, TipoFolha.Mensal);
				Assert.Equal(new[] { "A competência inicial deve ser posterior a data de admissão" }, Linha(janela, "2", "01/2020", "12/2021", "10", "0"));
				Assert.Equal(new[] { "A competência final deve ser posterior a competência inicial" }, Linha(janela, "2", "07/2021", "06/2021", "10", "0"));
				Assert.Equal(new[] { "Referencia deve ser informada" }, Linha(janela, "1", "07/2021", "12/2021", "0", "100"));
				Assert.Equal(new[] { "Valor deve ser informado" }, Linha(janela, "1", "07/2021", "12/2021", "1", "0"));
				Assert.Equal(0, Linhas(janela));
				Assert.Empty(Linha(janela, "2", "02/2020", "02/2020", "8", "0"));
				Assert.Equal(1, Linhas(janela));
			});
		}

		/// <summary>
		/// Job: Cadastros > Folhas starts FPCompVal.exe in the same session (-E"&lt;empresa&gt;" -U&lt;usuário&gt;
		/// -L&lt;sessão&gt;) and closes once FPCompVal's window is up in it.
		/// </summary>
		[Fact]
		public void FolhasIniciaOFPCompVal()
		{
			Programa(janela =>
			{
				int[] antes = System.Diagnostics.Process.GetProcesses().Select(p => p.Id).ToArray();
				Apoio.Campo<MenuItem>(janela, "folhasMenuItem").PerformClick();
				System.Diagnostics.Process programa = System.Diagnostics.Process.GetProcesses().Where(p => !antes.Contains(p.Id))
					.FirstOrDefault(p => Le("/proc/" + p.Id + "/cmdline").Contains("FPCompVal.exe"));
				Assert.NotNull(programa);
				string linha = Le("/proc/" + programa.Id + "/cmdline");
				programa.Kill();
				Assert.Contains("-E0001\0-U1\0-L" + RadarInstance.EmpresaAtual.NumeroSessao, linha);
				Assert.True(janela.IsDisposed || !janela.Visible);
			});
		}

		private static string Le(string arquivo)
		{
			try
			{
				return System.IO.File.ReadAllText(arquivo);
			}
			catch (System.IO.IOException)
			{
				return string.Empty;
			}
		}
	}
}
