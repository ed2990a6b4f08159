/*
 * Drives the benefits window end to end through its menus, fields and grid, then starts the
 * program again over the same data to check what was saved. Inclui fills and confirms the
 * inclusion form and returns the messages of OK; RegrasTests reuses it. The single test runs two
 * Apoio.Programa sessions in order on one data copy from Apoio.NovosDados. The first changes the
 * records and the second only reads them, so the second depends on what the first saved.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPBeneficio
{
	public class ComandosTests
	{
		/// <summary>
		/// Each row's Tag is read as the Beneficio shown, and codes come out in grid order, so the
		/// asserts check both order and count.
		/// </summary>
		private static string[] Codigos(DataGridView grade)
		{
			return grade.Rows.Cast<DataGridViewRow>().Select(r => ((Beneficio)r.Tag).Codigo.ToString()).ToArray();
		}

		/// <summary>Incluir with the kind and the supplier (a third party's id) chosen; returns the messages of OK.</summary>
		internal static System.Collections.Generic.List<string> Inclui(Form janela, string descricao, TipoBeneficio tipo, uint fornecedor, string codigo = null)
		{
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			// With codigo null the form keeps the code it proposes; passing one, such as "1",
			// forces a code that may already be used.
			if (codigo != null)
				Apoio.Digita(janela, "codigoTextBox", codigo);
			Apoio.Digita(janela, "descricaoTextBox", descricao);
			Apoio.Campo<ComboBox>(janela, "tipoComboBox").SelectedItem = tipo;
			ComboBox fornecedores = Apoio.Campo<ComboBox>(janela, "fornecedorComboBox");
			// FirstOrDefault yields null when no Terceiro has the id, as with fornecedor 0 below,
			// so no supplier is chosen and the validator's message can be checked.
			fornecedores.SelectedItem = fornecedores.Items.Cast<Terceiro>().FirstOrDefault(t => t.Id == fornecedor);
			return Apoio.ClicaOk(janela);
		}

		/// <summary>
		/// Job: the list of the sample's benefits, Filtro, Atualizar, Configurar Lista, Sobre;
		/// Incluir and OK of a benefit of each kind with its supplier, refused by the validators
		/// without description or supplier or with a code in use; Excluir and Limpar; read back after a restart.
		/// </summary>
		[Fact]
		public void ComandosDaJanela()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				Assert.Equal(new[] { "1", "2" }, Codigos(grade));
				// Substring(4) drops the first four characters of the supplier cell before the
				// name is compared.
				Assert.Equal("Saúde Vida Operadora de Planos", grade.Rows[0].Cells[3].Value.ToString().Substring(4));

				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					dialogo.Controls.Find("benef_desc", true)[0].Text = "Vale";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "2" }, Codigos(grade));
				// The data file is changed outside the window, so benefit 3 shows only after
				// Atualizar reloads the list; the "Vale" filter still holds, so code 1 stays
				// hidden.
				XDocument xml = XDocument.Load(Path.Combine(dados, "0001", "beneficios.xml"));
				xml.Root.Add(XElement.Parse("<beneficio id=\"3\" codigo=\"3\" descricao=\"Vale cesta\" tipo=\"ValeAlimentacao\" idTerceiro=\"4\" />"));
				xml.Save(Path.Combine(dados, "0001", "beneficios.xml"));
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "2", "3" }, Codigos(grade));
				// Clearing the filter description brings all records back before the inclusions,
				// so the later lists start at code 1.
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					dialogo.Controls.Find("benef_desc", true)[0].Text = "";
					((Button)dialogo.AcceptButton).PerformClick();
				});

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// PerformSelect runs before the click on submenu item 1, which is expected to hide
				// grid column 1.
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Assert.Equal("Sobre Benefícios", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				// Three refused inclusions come first: no supplier, code 1 already used, and empty
				// description. None adds a row, so the three accepted inclusions take codes 4, 5
				// and 6.
				Assert.Equal(new[] { "Campo \"Fornecedor\" deve ser informado." }, Inclui(janela, "Odonto", TipoBeneficio.PlanoSaude, 0));
				Assert.Equal(new[] { "Este código já está cadastrado para outro benefício." }, Inclui(janela, "Odonto", TipoBeneficio.PlanoSaude, 3, "1"));
				Assert.Equal(new[] { "Campo \"Descrição\" deve ser informado." }, Inclui(janela, "", TipoBeneficio.ValeAlimentacao, 4));
				Assert.Empty(Inclui(janela, "Vale alimentação", TipoBeneficio.ValeAlimentacao, 4));
				Assert.Empty(Inclui(janela, "Previdência", TipoBeneficio.PrevidenciaPrivada, 5));
				Assert.Empty(Inclui(janela, "Refeição", TipoBeneficio.ValeRefeicao, 4));
				Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Codigos(grade));

				// Code 5 is the pension just included; once it is selected for edition, its kind
				// combo is expected to be disabled.
				Apoio.Seleciona(janela, "wkGrid", r => ((Beneficio)r).Codigo == 5);
				Assert.False(Apoio.Campo<ComboBox>(janela, "tipoComboBox").Enabled);
				// The confirmation is answered Yes, and Processa lets the grid refresh before the
				// check that code 5 is gone.
				Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes);
				Apoio.Processa();
				Assert.Equal(new[] { "1", "2", "3", "4", "6" }, Codigos(grade));

				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
			});
			// In the second run the list holds 1, 2, 3, 4 and 6. Skip(3) reads codes 4 and 6, both
			// with supplier 4, and index 4 is code 6, a ValeRefeicao expected to load as
			// BeneficioAlimentacao.
			Apoio.Programa(global::FPBeneficio.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Beneficio[] beneficios = Apoio.Registros<Beneficio>(janela);
				Assert.Equal(new[] { "ValeAlimentacao", "ValeRefeicao" }, beneficios.Skip(3).Select(b => b.Tipo.ToString()));
				Assert.Equal(new uint[] { 4, 4 }, beneficios.Skip(3).Select(b => b.IdTerceiro));
				Assert.IsType<BeneficioAlimentacao>(beneficios[4]);
			});
		}
	}
}
