using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFAdicional
{
	public class GravacaoRecusadaTests
	{
		/// <summary>
		/// A save that a rule refuses (Novo Código of another additional) shows its message once and
		/// leaves the additional on screen as typed, instead of a blank Inclusão.
		/// </summary>
		[Fact]
		public void GravacaoRecusadaMantemODigitado()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Seleciona(janela, 2);
				Apoio.Digita(janela, "novoCodigoTextBox", "3");
				Apoio.Digita(janela, "descTextBox", "Produção extra");
				Assert.Equal(new[] { "O código 3 já está cadastrado para o adicional Adicional de transferência." }, Apoio.ClicaOk(janela));
				Assert.Equal("Produção extra", Apoio.Campo<TextBox>(janela, "descTextBox").Text);
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "novoCodigoTextBox").Text);
				Assert.False(((RadarDataForm)janela).Editor.EmInclusao);
			});
		}
	}
}
