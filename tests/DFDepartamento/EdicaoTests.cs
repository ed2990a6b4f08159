using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFDepartamento
{
	public class EdicaoTests
	{
		/// <summary>
		/// Abrir Empresa, Incluir and OK: the tree fills, Incluir proposes the next code and the next
		/// first-level classification, OK saves; after a restart the new department is in the tree and
		/// the list; Fechar Empresa empties them.
		/// </summary>
		[Fact]
		public void IncluiGravaELeDepoisDeReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Assert.Equal("03", Apoio.Campo<TextBox>(janela, "classificacaoTextBox").Text);
				Apoio.Digita(janela, "descricaoTextBox", "Vendas");
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.EsqueceJanelas();
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "01 Administrativo", "02 Produção", "03 Vendas" }, arvore.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Contains("Vendas", Tela.Coluna(janela, 2));

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Empty(arvore.Nodes[0].Nodes);
			});
			Departamento vendas = new DepartamentoBiz(RadarInstance.AbreEmpresa("0001")).ExisteClassificacao("03");
			Assert.Equal("4", vendas.CodigoUtilizado);
		}

		/// <summary>
		/// The classification validators: a trailing dot, a classification in use, one without its
		/// upper level, more levels than the mask, a level of the wrong width, and a new classification
		/// for a department with children are refused; a leaf's classification does change.
		/// </summary>
		[Fact]
		public void ValidadoresDaClassificacao()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Vendas");
				foreach (string[] caso in new[]
				{
					new[] { "03.", "A classificação não segue o padrão da máscara selecionada." },
					new[] { "01.01", "Esta classificação já existe." },
					new[] { "05.01", "Esta classificação não possui um nível superior válido." },
					new[] { "01.01.01", "A classificação não segue o padrão da máscara selecionada." },
					new[] { "3", "A classificação não segue o padrão da máscara selecionada." },
				})
				{
					Apoio.Digita(janela, "classificacaoTextBox", caso[0]);
					Assert.Equal(new[] { caso[1] }, Apoio.ClicaOk(janela));
				}

				Tela.SelecionaNo(janela, "01");
				Apoio.Digita(janela, "classificacaoTextBox", "04");
				Assert.Equal(new[] { "Não é possível alterar a classificação de um grupo que tenha um ou mais filhos" }, Apoio.ClicaOk(janela));
				Tela.SelecionaNo(janela, "02");
				Apoio.Digita(janela, "classificacaoTextBox", "04");
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			DepartamentoBiz biz = new DepartamentoBiz(RadarInstance.AbreEmpresa("0001"));
			Assert.Equal(new[] { "01", "01.01", "04" }, biz.Busca().Select(d => d.Classificacao));
		}

		/// <summary>
		/// Excluir (bound; its button hidden) deletes a leaf and refuses a department with children;
		/// Limpar empties the fields; Copiar, Colar and Recortar act on the focused field; Sobre names the program.
		/// </summary>
		[Fact]
		public void ExcluiLimpaCopiaColaESobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.False(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").Visible);
				Tela.SelecionaNo(janela, "01");
				Assert.Equal(new[] { "O departamento Administrativo possui níveis inferiores e não pode ser excluído." },
					Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Tela.SelecionaNo(janela, "01.01");
				Assert.Empty(Apoio.ComDialogos(Apoio.Comandos(janela).ExcluirCommand.Execute));
				Assert.DoesNotContain(Apoio.Registros<Departamento>(janela), d => d.Classificacao == "01.01");
				Tela.SelecionaNo(janela, "01");

				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				descricao.Focus();
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				descricao.SelectionStart = descricao.Text.Length;
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("AdministrativoAdministrativo", descricao.Text);
				descricao.Select(0, 14);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("Administrativo", Clipboard.GetText());
				Assert.Equal("Administrativo", descricao.Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", descricao.Text);

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Departamentos", sobre.Text);
			});
			Assert.Equal(new[] { "01", "02" }, new DepartamentoBiz(RadarInstance.AbreEmpresa("0001")).Busca().Select(d => d.Classificacao));
		}
	}
}
