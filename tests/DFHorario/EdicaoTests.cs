/*
 * Drives the DFHorario window to check that timetables are included, changed, deleted and logged,
 * and that what OK saves lasts. Each test first gets a fresh data folder from Apoio.NovosDados and
 * then runs the program with Apoio.Programa. Where it runs the program a second time, that run
 * reads back through Apoio.Registros what the first run wrote, so a value kept only in memory
 * fails there. Shift times go through Tela, which reaches into the shifts control. The audit test
 * reads the company's log.xml directly through Operacoes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFHorario
{
	public class EdicaoTests
	{
		/// <summary>
		/// Incluir and OK: a timetable typed with its code, description, marking type, base
		/// day and a shift that passes midnight is saved and read back after a restart.
		/// </summary>
		[Fact]
		public void IncluiHorarioEContinuaAposReiniciar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "codigoTextBox", "7");
				Apoio.Digita(janela, "descricaoTextBox", "Noturno");
				Apoio.Campo<ComboBox>(janela, "tipoMarcacaoComboBox").SelectedItem = TipoMarcacaoHorario.Flexivel;
				Apoio.Campo<ComboBox>(janela, "diaBaseComboBox").SelectedItem = TipoDiaBaseApuracao.DiaSaida;
				// Entry 22:00 and exit 06:00 pass midnight, so the total of 08:00 checked below is
				// 22:00 to 24:00 plus 00:00 to 06:00, that is 2 + 6 hours.
				Tela.Digita(janela, "22:00", "06:00");
				// An empty list of messages means the shift passed its checks and went into the
				// shifts list.
				Assert.Empty(Tela.Clica(janela, "adicionarDataButton"));
				Assert.Equal("08:00", Tela.Total(janela));
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Contains(Apoio.Registros<Horario>(janela), h => h.Codigo == 7);
			});
			// A second run of the program, so the assertions below see only what reached the data
			// files.
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Horario horario = Apoio.Registros<Horario>(janela).Single(h => h.Codigo == 7);
				Assert.Equal("Noturno", horario.Descricao);
				Assert.Equal(TipoMarcacaoHorario.Flexivel, horario.TipoMarcacao);
				Assert.Equal(TipoDiaBaseApuracao.DiaSaida, horario.TipoDiaBaseApuracao);
				// The exit is read back as 30:00, not 06:00, because an exit past midnight is
				// counted from the start of the entry day: 24 + 6.
				Assert.Equal("30:00", horario.GetTurnosHorario().Single().HoraFim.ToString());
				Assert.Equal("08:00", horario.TotalHorasFormatado);
			});
		}

		/// <summary>
		/// Change, Excluir, Limpar and the edit commands: a changed description is saved by
		/// OK and the timetable chosen is deleted (once confirmed), both for good; Limpar empties
		/// the fields; Recortar, Copiar and Colar act on the focused field.
		/// </summary>
		[Fact]
		public void AlteraExcluiLimpaECopia()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Choosing the row with code 2 makes the description typed next apply to that
				// timetable.
				Apoio.Seleciona(janela, "wkGrid", r => ((Horario)r).Codigo == 2);
				Apoio.Digita(janela, "descricaoTextBox", "Tarde e noite");
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Seleciona(janela, "wkGrid", r => ((Horario)r).Codigo == 1);
				// Responde answers the confirmation with Yes and returns the questions shown, so
				// exactly one question is expected.
				Assert.Equal(new[] { "Tem certeza que deseja excluir este horário?" },
					Apoio.Responde(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick, DialogResult.Yes));
				Assert.DoesNotContain(Apoio.Registros<Horario>(janela), h => h.Codigo == 1);

				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				Apoio.Digita(janela, "descricaoTextBox", "Turno");
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", descricao.Text);

				// The text is set again after Limpar so that the clipboard steps start from a
				// known "Turno". Focus is needed because the edit commands act on the focused
				// field.
				descricao.Text = "Turno";
				descricao.Focus();
				descricao.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("", descricao.Text);
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				// Recortar emptied the field and Colar put "Turno" back. The first two letters,
				// "Tu", are copied and then pasted at position 5, the end, which gives "TurnoTu".
				descricao.Select(0, 2);
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				descricao.Select(5, 0);
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("TurnoTu", descricao.Text);
			});
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Only the code 2 timetable is left, with its new description. Code 1 was deleted,
				// and the Limpar and clipboard steps were never followed by OK.
				Assert.Equal(new[] { "Tarde e noite" }, Apoio.Registros<Horario>(janela).Select(h => h.Descricao));
			});
		}

		/// <summary>
		/// The audit log: an inclusion, a change and a deletion each write their entries; a
		/// timetable saved unchanged writes none.
		/// </summary>
		[Fact]
		public void GravaLogDeInclusaoAlteracaoEExclusao()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "descricaoTextBox", "Manhã");
				Tela.Digita(janela, "06:00", "10:00");
				Tela.Clica(janela, "adicionarDataButton");
				Assert.Empty(Apoio.ClicaOk(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((Horario)r).Descricao == "Manhã");
				// This second OK saves the same timetable unchanged, so it must add no log entry,
				// as the single Inclusao checked next shows.
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal(new[] { "Inclusao" }, Operacoes(dados));

				Apoio.Seleciona(janela, "wkGrid", r => ((Horario)r).Descricao == "Manhã");
				Apoio.Digita(janela, "descricaoTextBox", "Madrugada");
				Assert.Empty(Apoio.ClicaOk(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((Horario)r).Descricao == "Madrugada");
				Apoio.Responde(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick, DialogResult.Yes);

				// A change writes two entries, one for the values before and one for the values
				// after, so three actions give four operations.
				Assert.Equal(new[] { "Inclusao", "AlteracaoDe", "AlteracaoPara", "Exclusao" }, Operacoes(dados));
				// ElementAt(2) is the third entry, AlteracaoPara, which carries the new
				// description.
				XElement para = XDocument.Load(Path.Combine(dados, "0001", "log.xml")).Root.Elements().ElementAt(2);
				Assert.Equal("Horario", (string)para.Attribute("processo"));
				Assert.Contains("Descricao: Madrugada", (string)para.Attribute("mensagem"));
			});
		}

		/// <summary>
		/// Returns the operacao attribute of each entry in the company's log.xml, in file order. An
		/// entry without that attribute gives null.
		/// </summary>
		private static string[] Operacoes(string dados)
		{
			return XDocument.Load(Path.Combine(dados, "0001", "log.xml")).Root.Elements().Select(e => (string)e.Attribute("operacao")).ToArray();
		}
	}
}
