using System.Windows.Forms;
using ELDETEC.Radar;
using Xunit;

namespace Tests.DFAdicional
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir Empresa and Fechar Empresa: the company opens with its additionals in the grid and a
		/// new one suggested; closing it empties the grid and locks the fields.
		/// </summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
				Assert.Equal(new ushort[] { 1, 2, 3 }, Tela.Codigos(janela));
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Assert.True(Apoio.Campo<Panel>(janela, "dataPanel").Enabled);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Tela.Codigos(janela));
				Assert.False(Apoio.Campo<Panel>(janela, "dataPanel").Enabled);
			});
		}
	}
}
