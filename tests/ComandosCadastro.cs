using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The standard commands of the windows of the registers that are only code and description
	/// at heart (DFBH, DFSituac, DFMedia), run alike on each.
	/// </summary>
	internal static class ComandosCadastro
	{
		private static string[] Codigos(DataGridView grade)
		{
			return grade.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
		}

		/// <summary>
		/// On the sample company (records 1..registros in arquivo): the list, Configurar Lista,
		/// Imprimir, Sobre, Atualizar after a change behind the program's back, Incluir with the next
		/// code, OK refusing a missing or repeated code, Excluir, Limpar, Recortar/Copiar/Colar and
		/// Fechar Empresa; the program started again reads the records back. preenche fills the
		/// fields of a new record other than its code and description.
		/// </summary>
		public static void Verifica(Action main, string arquivo, int registros, Action<Form> preenche)
		{
			string dados = Apoio.NovosDados();
			string[] esperados = null;
			Apoio.Programa(main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(Enumerable.Range(1, registros).Select(i => i.ToString()), Codigos(grade));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				Assert.Equal(registros, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				// The last record removed behind the program's back leaves the list with Atualizar.
				string caminho = Path.Combine(dados, "0001", arquivo);
				XDocument xml = XDocument.Load(caminho);
				xml.Root.Elements().Last().Remove();
				xml.Save(caminho);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(registros - 1, grade.Rows.Count);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				TextBox codigo = Apoio.Campo<TextBox>(janela, "codigoTextBox");
				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				Assert.Equal(registros.ToString(), codigo.Text);
				Apoio.Digita(janela, "descricaoTextBox", "Novo");
				preenche(janela);
				Apoio.Digita(codigo, "");
				Assert.Equal(new[] { "Campo \"Código\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(codigo, "1");
				Assert.Equal(new[] { "Este código já está cadastrado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(codigo, "99");
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Seleciona(janela, "wkGrid", r => Convert.ToString(r.GetType().GetProperty("Codigo").GetValue(r, null)) == "1");
				Assert.Equal("1", codigo.Text);
				Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick();
				Apoio.Processa();
				esperados = Enumerable.Range(2, registros - 2).Select(i => i.ToString()).Concat(new[] { "99" }).ToArray();
				Assert.Equal(esperados, Codigos(grade));

				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", codigo.Text + descricao.Text);
				descricao.Text = "12";
				descricao.Focus();
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				codigo.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				descricao.Focus();
				descricao.Select(0, 1);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				codigo.Focus();
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("121", codigo.Text);
				Assert.Equal("2", descricao.Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.Rows.Count);
			});
			Apoio.Programa(main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(esperados, Codigos(grade));
				Assert.Equal("Novo", grade.Rows[grade.Rows.Count - 1].Cells[1].Value);
			});
		}
	}
}
