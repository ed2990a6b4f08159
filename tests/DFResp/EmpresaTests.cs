using System.Collections;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFResp
{
	public class EmpresaTests
	{
		/// <summary>
		/// Abrir Empresa and Fechar Empresa: the company opens with its responsáveis in the list,
		/// and closing it empties the list and the form.
		/// </summary>
		[Fact]
		public void AbreEFechaEmpresa()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Assert.Empty(Apoio.AbreEmpresa(janela));
				Assert.True(RadarInstance.TemEmpresaAberta);
				WKGrid grade = Apoio.Campo<WKGrid>(janela, "wkGrid");
				Assert.Equal(2, grade.RowCount);
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Apoio.Processa();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Equal(0, grade.RowCount);
			});
		}
	}
}
