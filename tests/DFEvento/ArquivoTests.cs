/*
 * Drives the item program's main window in one run on fresh sample data. It opens the company,
 * then checks the print preview's lines, the about dialog, the clearing and cut/copy/paste menu
 * items on the description box, and finally that closing the company leaves none open.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFEvento
{
	public class ArquivoTests
	{
		/// <summary>
		/// Standard commands: Imprimir prints the list as shown, Sobre names the program, Limpar
		/// empties the fields, Recortar, Copiar and Colar act on the focused field, and Fechar
		/// Empresa closes the company.
		/// </summary>
		[Fact]
		public void ImprimeLimpaCopiaEFecha()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute())).Document;
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				// Thirteen lines match the thirteen item codes the sample company lists. Row 1
				// starts with code 2, so rows follow code order.
				Assert.Equal(13, linhas.Count);
				Assert.Equal(new[] { "2", "Horas extras", "Horas extras 50%", "Por estimativa", "Provento" }, linhas[1].Take(5));

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Rubricas", sobre.Text);

				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				Apoio.Digita(janela, "descricaoTextBox", "Prêmio");
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", descricao.Text);

				descricao.Text = "Prêmio";
				descricao.Focus();
				// Selects "Prê", so cutting it leaves "mio".
				descricao.Select(0, 3);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("mio", descricao.Text);
				// Copies the whole "mio". The caret is then put at index 3, the end, so pasting
				// gives "miomio" rather than replacing text.
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				descricao.Select(3, 0);
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("miomio", descricao.Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}
	}
}
