using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEscala
{
	public class EdicaoTests
	{
		/// <summary>
		/// Jobs: Incluir proposes the next code; leaving Horas Mês fills week and DSR; the start
		/// date makes Turma 1; timetables move to Selecionados with ">" or a double-click; OK saves, proposes the next
		/// code again, and the schedule reads back after a restart.
		/// </summary>
		[Fact]
		public void IncluiEscalaEContinuaAposReiniciar()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "descricaoTextBox", "6x1");
				Apoio.Digita(janela, "dataInicioTextBox", Tela.Data(2024, 3, 4));
				Apoio.Digita(janela, "horasMesTextBox", "220:00");
				Assert.Equal("44:00", Apoio.Campo<TextBox>(janela, "horasSemanaTextBox").Text);
				Assert.Equal("07:20", Apoio.Campo<TextBox>(janela, "horasDSRTextBox").Text);

				Tela.Aba(janela, 1);
				Apoio.Seleciona(janela, "horariosDisponiveisGrid", r => ((Horario)r).Codigo == 1);
				Assert.Empty(Apoio.Clica(janela, "adicionaHorarioButton"));
				// a double-click on a timetable adds it too
				Apoio.DuploClique(janela, "horariosDisponiveisGrid", r => ((Horario)r).Codigo == 3);
				Assert.Equal("05/03/2024 | Terça-feira | 3 | Folga | Dia da entrada | Ponto fixo | 00:00", Tela.Linhas(janela, "horariosSelecionadosGrid")[1]);

				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Equal("4", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
			});
			Tela.Programa(janela =>
			{
				Escala escala = Tela.Escala(janela, 3);
				Assert.Equal("6x1", escala.Descricao);
				Assert.Equal(new DateTime(2024, 3, 4), escala.DataInicio);
				Assert.Equal(new[] { "220:00", "44:00", "07:20" }, new[] { escala.HorasMes, escala.HorasSemana, escala.HorasDSR }.Select(h => h.ToString()));
				Assert.Equal(new ushort[] { 1, 3 }, escala.GetHorariosEscala().Select(h => h.IdHorario));
				Assert.Equal(TipoHorarioSistema.Folga, escala.GetHorariosEscala()[1].TipoHorarioSistema);
				Escala.TurmaEscala turma = escala.GetTurmasEscala().Single();
				Assert.Equal(TipoTurma.Turma1, turma.TipoTurma);
				Assert.Equal(new DateTime(2024, 3, 4), turma.DataInicio);
			});
		}

		/// <summary>
		/// Job: Novo Código changes a stored schedule's code for good; on Incluir, a code that a
		/// schedule has opens that schedule.
		/// </summary>
		[Fact]
		public void NovoCodigoTrocaCodigoECodigoExistenteAbreEscala()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Seleciona(janela, 2);
				Apoio.Digita(janela, "novoCodigoTextBox", "7");
				Assert.Empty(Apoio.ClicaOk(janela));

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "codigoTextBox", "1");
				Assert.Equal("5x2 - segunda a sexta", Apoio.Campo<TextBox>(janela, "descricaoTextBox").Text);
				Assert.False(Apoio.Campo<TextBox>(janela, "codigoTextBox").Enabled);
			});
			Tela.Programa(janela => Assert.Equal(2, Tela.Escala(janela, 7).Id));
		}

		/// <summary>
		/// Refusals: ">" without a start date, and OK on a schedule without timetables; "&lt;"
		/// takes a timetable out of the sequence.
		/// </summary>
		[Fact]
		public void RecusaHorarioSemDataEEscalaSemHorarios()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Tela.Seleciona(janela, 1);
				Tela.Aba(janela, 1);
				Apoio.Grade(janela, "horariosSelecionadosGrid").CurrentCell = Apoio.Grade(janela, "horariosSelecionadosGrid").Rows[6].Cells[2];
				Assert.Empty(Apoio.Clica(janela, "removeHorarioButton"));
				Assert.Equal(6, Apoio.Grade(janela, "horariosSelecionadosGrid").Rows.Count);

				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Tela.Aba(janela, 1);
				Apoio.Seleciona(janela, "horariosDisponiveisGrid", r => ((Horario)r).Codigo == 1);
				Assert.Equal(new[] { "Campo \"Data Início\" deve ser informado." }, Apoio.Clica(janela, "adicionaHorarioButton"));
				Assert.Equal(0, Apoio.Grade(janela, "horariosSelecionadosGrid").Rows.Count);

				Tela.Aba(janela, 0);
				Apoio.Digita(janela, "descricaoTextBox", "Sem horários");
				Apoio.Digita(janela, "dataInicioTextBox", Tela.Data(2024, 3, 4));
				Apoio.Digita(janela, "horasMesTextBox", "180:00");
				Assert.Contains("Ao menos um horário deve ser selecionado para a escala.", Apoio.ClicaOk(janela));
				Assert.Equal(2, Apoio.Registros<Escala>(janela).Length);
			});
		}
	}
}
