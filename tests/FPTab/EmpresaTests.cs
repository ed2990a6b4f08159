using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using Xunit;

namespace Tests.FPTab
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir Empresa and Fechar Empresa: opening the company lists its tables and starts the
		/// inclusion of the next one; closing it empties the list and locks the fields.
		/// </summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.True(RadarInstance.TemEmpresaAberta);
				Assert.Equal(new[] { "1 | Auxílio creche", "2 | Gratificação por faixa salarial", "3 | SELIC" },
					Tela.Linhas(janela, "wkGrid").Select(l => string.Join(" | ", l.Split('|').Take(2).Select(c => c.Trim()))));
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Assert.True(Apoio.Campo<Panel>(janela, "dataPanel").Enabled);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Tela.Linhas(janela, "wkGrid"));
				Assert.False(Apoio.Campo<Panel>(janela, "dataPanel").Enabled);
			});
		}

		/// <summary>
		/// Abrir Empresa on a second company after the first: the list shows the second company's
		/// tables (0002 has none), not the first one's.
		/// </summary>
		[Fact]
		public void OutraEmpresaListaSuasTabelas()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(3, Tela.Linhas(janela, "wkGrid").Length);
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoAbrirEmpresaMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<ListBox>(dialogo, "empresasListBox").SelectedIndex = 1;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Apoio.Processa();
				Assert.Equal("0002", RadarInstance.EmpresaAtual.Empresa);
				Assert.Empty(Tela.Linhas(janela, "wkGrid"));
			});
		}
	}
}
