using System.Windows.Forms;
using ELDETEC.Radar;
using Xunit;

namespace Tests.FPTreinamento
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir Empresa and Fechar Empresa: the company opens with its trainings in the grid and a
		/// new one suggested under the next free code; Sobre shows the about box; closing the
		/// company empties the grid.
		/// </summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTreinamento.EntryPoint.Main, janela =>
			{
				Assert.Empty(Apoio.AbreEmpresa(janela));
				Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
				Assert.Equal(new ushort[] { 1, 2 }, Tela.Codigos(janela));
				Assert.True(((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EmInclusao);
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Treinamento e Desenvolvimento - T&D", sobre.Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Tela.Codigos(janela));
			});
		}
	}
}
