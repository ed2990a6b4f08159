using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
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

		/// <summary>
		/// Job: an hours pay item (rule HEXTRA50, reference in hours) in the collective entry: typed as
		/// hh:mm with Lançar Horas em Centésimos off and as a number of hours with it on, both are
		/// stored as the same hours in hundredths.
		/// </summary>
		[Fact]
		public void HorasDigitadasNosDoisModosSaoGravadasEmCentesimos()
		{
			Apoio.NovosDados();
			using (RegistryKey chave = Registry.CurrentUser.CreateSubKey(@"Software\Rubricas Programadas\DFEvProg.MainForm"))
				chave.DeleteValue("lancarHorasCentesimais", false);
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgColetivoMenuItem");
				Assert.Equal("01:30", Lanca(janela, "08/2026", "01:30"));
				Tela.Menu(janela, "exibirLancarHorasCentesimaisMenuItem");
				Assert.Equal("1,5", Lanca(janela, "09/2026", "1,5"));
				Tela.Menu(janela, "exibirLancarHorasCentesimaisMenuItem");
				Assert.Equal(new[] { 1.5m, 1.5m }, Tela.Gravados().Where(x => x.CompetenciaInicial.Ano == 2026 && x.CompetenciaInicial.Mes >= 8)
					.SelectMany(x => x.GetEventosProgramados()).Select(x => x.ValorReferencia));
			});
		}

		/// <summary>
		/// Job: por Competência, in a company whose modules hold the payroll (modulos="Folha"), an hours
		/// pay item's reference typed as 01:30 is added and saved as 1,5 hours.
		/// </summary>
		[Fact]
		public void PorCompetenciaGravaHorasDigitadas()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				object uc = Tela.Controle<object>(janela, "lancamentoPorCompetenciaUserControl", "lancamentoEmpregadoPorCompetenciaUserControl");
				Apoio.Digita(Apoio.Campo<FuncionarioTextBox>(uc, "funcionarioTextBox"), "5");
				Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compInicialTextBox"), "12/2026");
				Apoio.Campo<TipoFolhaComboBox>(uc, "tipoFolhaComboBox").TipoFolhaSelecionado = ELDETEC.Radar.Objetos.TipoFolha.Mensal;
				Apoio.Processa();
				Apoio.Digita(Apoio.Campo<EventoTextBox>(uc, "eventoTextBox"), "2");
				Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorReferenciaTextBox"), "01:30");
				Apoio.Digita(Apoio.Campo<ValorRegraControl>(uc, "valorCalculoTextBox"), "10");
				Apoio.Campo<TipoTratamentoRedundanciaComboBox>(uc, "tipoTratamentoRedundanciaComboBox").TipoTratamentoRedundanciaSelecionado = ELDETEC.Radar.Objetos.TipoTratamentoRedundancia.Somar;
				Assert.Empty(Apoio.Clica(Apoio.Campo<Button>(uc, "adicionarButton")));
				Assert.Empty(Apoio.Clica(Tela.Controle<Button>(janela, "lancamentoPorCompetenciaUserControl", "okLanctoButton")));
				Assert.Equal(1.5m, Tela.Gravados().Where(x => x.CompetenciaInicial.ToString() == "12/2026")
					.SelectMany(x => x.GetEventosProgramados()).Single(x => x.IdFuncionario == 5).ValorReferencia);
			});
		}

		/// <summary>Enters pay item 2 for employee 1 from the month with the reference typed; the reference as shown.</summary>
		private static string Lanca(Form janela, string competencia, string referencia)
		{
			Tela.Menu(janela, "editarIncluirMenuItem");
			object uc = Tela.Controle<object>(janela, "lancamentoTodosUserControl", "coletivosUserControl");
			Apoio.Digita(Apoio.Campo<EventoTextBox>(uc, "eventoTextBox"), "2");
			Apoio.Digita(Apoio.Campo<CompetenciaTextBox>(uc, "compInicialTextBox"), competencia);
			CheckedListBox lista = Tela.Controle<CheckedListBox>(janela, "lancamentoTodosUserControl", "selecaoFuncionariosControl", "lista");
			for (int i = 0; i < lista.Items.Count; i++)
				lista.SetItemChecked(i, lista.Items[i].ToString().StartsWith("1 "));
			ValorRegraControl valor = Apoio.Campo<ValorRegraControl>(uc, "valorReferenciaTextBox");
			Apoio.Digita(valor, referencia);
			string mostrado = valor.Text;
			Assert.Empty(Apoio.Clica(Tela.Controle<Button>(janela, "lancamentoTodosUserControl", "okLanctoButton")));
			return mostrado;
		}
	}
}
