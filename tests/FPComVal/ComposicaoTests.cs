using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPComVal
{
	public class ComposicaoTests
	{
		private static string[] Empregados(Form janela)
		{
			return Apoio.Grade(janela, "mainGrid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)).ToArray();
		}

		private static int LinhasComposicao(Form janela)
		{
			return Apoio.Grade(janela, "composicaoGrid").Rows.Count;
		}

		private static void Tipo(Form janela, TipoFolha tipo)
		{
			Apoio.Campo<TipoFolhaComboBox>(janela, "tipoFolhaComboBox").TipoFolhaSelecionado = tipo;
			Apoio.Processa();
		}

		/// <summary>Fills a line (rubrica, competences, reference, value) and clicks Adicionar; returns the messages.</summary>
		private static string[] Adiciona(Form janela, string rubrica, string inicio, string fim, string referencia, string valor)
		{
			Apoio.Digita(janela, "rubricaTextBox", rubrica);
			Apoio.Digita(janela, "compInicioTextBox", inicio);
			Apoio.Digita(janela, "compFinalTextBox", fim);
			Apoio.Digita(janela, "referenciaTextBox", referencia);
			Apoio.Digita(janela, "valorTextBox", valor);
			return Apoio.Clica(janela, "adicionarButton").ToArray();
		}

		private static ComposicaoValMedias[] Gravadas(uint idFuncionario)
		{
			return new ComposicaoValoresMediasBiz(RadarInstance.EmpresaAtual).Busca(idFuncionario);
		}

		/// <summary>
		/// A new employee's lines of one payroll kind are saved by OK, the employee joins the list,
		/// and choosing him again reads them back under that kind only.
		/// </summary>
		[Fact]
		public void GravaERelePorTipoDeFolha()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPComVal.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "Ana Souza" }, Empregados(janela));
				Apoio.Digita(janela, "empregadoTextBox", "2");
				Tipo(janela, TipoFolha.Mensal);
				Assert.Empty(Adiciona(janela, "2", "07/2021", "12/2021", "10", "0"));
				Assert.Equal(1, LinhasComposicao(janela));
				Assert.Empty(Apoio.ClicaOk(janela));

				ComposicaoValMedias linha = Gravadas(2).Single();
				Assert.Equal(new object[] { TipoFolha.Mensal, (ushort)2, "07/2021", "12/2021", 10m }, new object[] { linha.TipoFolha, linha.IdRubrica, linha.CompetenciaInicial.ToString(), linha.CompetenciaFinal.ToString(), linha.Referencia });
				Assert.Equal(new[] { "Ana Souza", "Bruno Lima" }, Empregados(janela));

				Apoio.Digita(janela, "empregadoTextBox", "2");
				Tipo(janela, TipoFolha.Mensal);
				Assert.Equal(1, LinhasComposicao(janela));
				Tipo(janela, TipoFolha.Ferias);
				Assert.Equal(0, LinhasComposicao(janela));
			});
		}

		/// <summary>
		/// The line's validators: the payroll kind, the initial competence from the admission month,
		/// the final from the initial, a reference unless the rule is by value, a value unless it is
		/// by hours.
		/// </summary>
		[Fact]
		public void ValidadoresDaLinha()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPComVal.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Digita(janela, "empregadoTextBox", "2");
				Assert.NotEmpty(Adiciona(janela, "2", "07/2021", "12/2021", "10", "0"));
				Tipo(janela, TipoFolha.Mensal);
				Assert.Contains("A competência inicial deve ser posterior a data de admissão", Adiciona(janela, "2", "05/2021", "12/2021", "10", "0"));
				Assert.Contains("A competência final deve ser posterior a competência inicial", Adiciona(janela, "2", "07/2021", "06/2021", "10", "0"));
				Assert.Contains("Referencia deve ser informada", Adiciona(janela, "1", "07/2021", "12/2021", "0", "100"));
				Assert.Contains("Valor deve ser informado", Adiciona(janela, "1", "07/2021", "12/2021", "1", "0"));
				Assert.Equal(0, LinhasComposicao(janela));
				Assert.Empty(Adiciona(janela, "2", "06/2021", "06/2021", "8", "0"));
				Assert.Equal(1, LinhasComposicao(janela));
			});
		}

		/// <summary>The department tree narrows the list to the department and those below it.</summary>
		[Fact]
		public void ArvoreFiltraPorDepartamento()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPComVal.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DepartamentoTreeView arvore = Apoio.Campo<DepartamentoTreeView>(janela, "mainTreeView");
				Func<string, TreeNode> no = texto => Apoio.Chama(arvore, "EncontraDepartamento", new Departamento { Id = texto == "Produção" ? (ushort)2 : (ushort)1 }) as TreeNode;
				arvore.SelectedNode = no("Produção");
				Apoio.Processa();
				Assert.Empty(Empregados(janela));
				arvore.SelectedNode = no("Administrativo");
				Apoio.Processa();
				Assert.Equal(new[] { "Ana Souza" }, Empregados(janela));
			});
		}

		/// <summary>Excluir (bound though hidden) removes the chosen employee's composition.</summary>
		[Fact]
		public void ExcluirRemoveAComposicao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPComVal.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "mainGrid", r => ((FuncionarioSimplificado)r).Id == 1);
				Apoio.Responde(Apoio.Comandos(janela).ExcluirCommand.Execute, DialogResult.Yes);
				Apoio.Processa();
				Assert.Empty(Gravadas(1));
				Assert.Empty(Empregados(janela));
			});
		}

		/// <summary>Cadastros > Folhas names the missing FPCompVal.exe.</summary>
		[Fact]
		public void FolhasSemOProgramaDizQualFalta()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPComVal.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				string mensagem = Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "folhasMenuItem").PerformClick()).Single();
				Assert.Contains("FPCompVal.exe", mensagem);
				Assert.True(janela.Visible);
			});
		}
	}
}
