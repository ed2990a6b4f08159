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
	}
}
