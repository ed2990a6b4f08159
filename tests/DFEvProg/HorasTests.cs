using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests.DFEvProg
{
	public class HorasTests
	{
		private static bool[] Estado(Form janela)
		{
			return new[]
			{
				Apoio.Campo<MenuItem>(janela, "exibirLancarHorasCentesimaisMenuItem").Checked,
				Apoio.Campo<global::DFEvProg.LancamentoTodosUserControl>(janela, "lancamentoTodosUserControl").Editor.LancarHorasCentesimais,
				Apoio.Campo<global::DFEvProg.LancamentoPorCompetenciaUserControl>(janela, "lancamentoPorCompetenciaUserControl").Editor.LancarHorasCentesimais,
			};
		}

		/// <summary>
		/// Job: Exibir > Lançar Horas em Centésimos sets the hundredths flag of both entry editors, and
		/// the choice is kept for the next start until it is switched back.
		/// </summary>
		[Fact]
		public void LancarHorasCentesimaisValeNosDoisModosEFicaGravado()
		{
			Apoio.NovosDados();
			using (RegistryKey chave = Registry.CurrentUser.CreateSubKey(@"Software\Rubricas Programadas\DFEvProg.MainForm"))
				chave.DeleteValue("lancarHorasCentesimais", false);
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Assert.Equal(new[] { false, false, false }, Estado(janela));
				Tela.Menu(janela, "exibirLancarHorasCentesimaisMenuItem");
				Assert.Equal(new[] { true, true, true }, Estado(janela));
			});
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Assert.Equal(new[] { true, true, true }, Estado(janela));
				Tela.Menu(janela, "exibirLancarHorasCentesimaisMenuItem");
				Assert.Equal(new[] { false, false, false }, Estado(janela));
			});
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela => Assert.Equal(new[] { false, false, false }, Estado(janela)));
		}
	}
}
