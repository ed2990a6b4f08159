using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using Xunit;

namespace Tests.DFCargo
{
	public class EmpresaTests
	{
		/// <summary>
		/// Job a: from the program's start, Abrir Empresa lists the data folder's companies and opens
		/// the chosen one, Fechar Empresa closes it and Sair ends the program.
		/// </summary>
		[Fact]
		public void AbreFechaEmpresaESai()
		{
			Apoio.NovosDados();
			string[] listadas = null;
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoAbrirEmpresaMenuItem").PerformClick(), dialogo =>
				{
					ListBox empresas = Apoio.Campo<ListBox>(dialogo, "empresasListBox");
					listadas = empresas.Items.Cast<object>().Select(e => e.ToString()).ToArray();
					empresas.SelectedIndex = 0;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				// The sample company and the other companies of its office.
				Assert.Equal(3, listadas.Length);
				Assert.Contains("0002", listadas[1]);
				Assert.True(RadarInstance.TemEmpresaAberta);
				Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
				Assert.Contains("Empresa Exemplo", janela.Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);

				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
			});
			Assert.False(RadarInstance.TemEmpresaAberta);
		}
	}
}
