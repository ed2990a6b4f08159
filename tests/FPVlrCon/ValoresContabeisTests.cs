using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using Xunit;

namespace Tests.FPVlrCon
{
	public class ValoresContabeisTests
	{
		private static string[] Codigos(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
		}

		/// <summary>Job a: the standard commands of the window; the values saved are read back after a restart.</summary>
		[Fact]
		public void ComandosDaJanela()
		{
			ComandosCadastro.Verifica(global::FPVlrCon.EntryPoint.Main, "valoresContabeis.xml", 2, janela => { });
		}

		/// <summary>
		/// Job b: the grid shows the inactive value as such; OK refuses an empty description and a code
		/// in use, keeps a value's own code; an inactive value saved is read back after a restart, and
		/// Filtro with "Somente inativos" keeps only those.
		/// </summary>
		[Fact]
		public void ValorInativoGravadoEFiltrado()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPVlrCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridViewRow inativo = Apoio.Grade(janela, "wkGrid").Rows[1];
				Assert.Equal(new object[] { "2", "Sim" }, new[] { inativo.Cells[0].Value, inativo.Cells[2].Value });
				Assert.Equal(System.Drawing.Color.Gray, inativo.Cells[1].Style.ForeColor);

				Apoio.Seleciona(janela, "wkGrid", r => ((ValorContabil)r).Codigo == 1);
				Apoio.Digita(janela, "descricaoTextBox", "Salários");
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal(new[] { "Campo \"Descrição\" deve ser informado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "descricaoTextBox", "Horas extras");
				Apoio.Digita(janela, "codigoTextBox", "1");
				Assert.Equal(new[] { "Este código já está cadastrado." }, Apoio.ClicaOk(janela));
				Apoio.Digita(janela, "codigoTextBox", "5");
				Apoio.Campo<CheckBox>(janela, "inativoCheckBox").Checked = true;
				Assert.Empty(Apoio.ClicaOk(janela));
			});
			Apoio.Programa(global::FPVlrCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				ValorContabil novo = Apoio.Registros<ValorContabil>(janela).Single(v => v.Codigo == 5);
				Assert.Equal("Horas extras", novo.Descricao);
				Assert.True(novo.Inativo);
				Assert.Equal("Salários", Apoio.Registros<ValorContabil>(janela).Single(v => v.Codigo == 1).Descricao);
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					((CheckBox)dialogo.Controls.Find("vlrcon_inat", true)[0]).Checked = true;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "2", "5" }, Codigos(janela));
			});
		}

		/// <summary>
		/// Job c: Excluir takes the value out of valoresContabeis.xml; the F4 of ValorContabilTextBox
		/// lists the values left and the box shows the description of the one chosen, whose Id it gives.
		/// </summary>
		[Fact]
		public void ExcluiEEscolheNoF4()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPVlrCon.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((ValorContabil)r).Codigo == 1);
				Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "2" }, XDocument.Load(Path.Combine(dados, "0001", "valoresContabeis.xml")).Root.Elements().Select(e => (string)e.Attribute("codigo")));

				Label descricao = new Label();
				ValorContabilTextBox caixa = new ValorContabilTextBox { DescricaoLabel = descricao };
				Apoio.Campo<Panel>(janela, "dataPanel").Controls.Add(caixa);
				string[] listados = null;
				Apoio.ComDialogos(() => Apoio.Chama(caixa, "BotaoEstendido_Click", caixa, System.EventArgs.Empty), dialogo =>
				{
					listados = Apoio.Campo<ListView>(dialogo, "listView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
					Apoio.Campo<Button>(dialogo, "okButton").PerformClick();
				});
				Assert.Equal(new[] { "2" }, listados);
				Assert.Equal("Gratificações (plano antigo)", descricao.Text);
				Assert.Equal(2, caixa.IdValorContabil);
				Assert.True(caixa.ValorContabilBiz.Le(caixa.IdValorContabil).Inativo);
			});
		}
	}
}
