using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFHorario
{
	public class TurnosTests
	{
		/// <summary>
		/// The shifts: a shift chosen shows its times; leaving the exit copies it into its
		/// tolerances; Alterar, Remover and Adicionar change the shifts and the total shown, which
		/// OK saves.
		/// </summary>
		[Fact]
		public void AlteraRemoveEAdicionaTurnos()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Horario)r).Codigo == 1);
				Assert.Equal("08:48", Tela.Total(janela));
				Apoio.Seleciona(Tela.Turnos(janela), "wkGrid", r => ((TurnoHorario)r).HoraInicio.ToString() == "13:00");
				Assert.Equal("17:48", Tela.Hora(janela, "fimHorasControl").Text);

				Apoio.Digita(Tela.Hora(janela, "fimHorasControl"), "18:00");
				Assert.Equal("18:00", Tela.Hora(janela, "antesFimHorasControl").Text);
				Assert.Equal("18:00", Tela.Hora(janela, "aposFimHorasControl").Text);
				Assert.Empty(Tela.Clica(janela, "alterarDataButton"));
				Assert.Equal("09:00", Tela.Total(janela));

				Apoio.Seleciona(Tela.Turnos(janela), "wkGrid", r => ((TurnoHorario)r).HoraInicio.ToString() == "08:00");
				Assert.Empty(Tela.Clica(janela, "removerDataButton"));
				Assert.Equal("05:00", Tela.Total(janela));
				Tela.Digita(janela, "19:00", "20:00");
				Assert.Empty(Tela.Clica(janela, "adicionarDataButton"));
				Assert.Equal("06:00", Tela.Total(janela));
				Assert.Equal(2, Apoio.Grade(Tela.Turnos(janela), "wkGrid").Rows.Count);

				Assert.Empty(Apoio.ClicaOk(janela));
				Horario horario = Apoio.Registros<Horario>(janela).Single(h => h.Codigo == 1);
				Assert.Equal(new[] { "13:00-18:00", "19:00-20:00" }, horario.GetTurnosHorario().Select(t => t.HoraInicio + "-" + t.HoraFim));
			});
		}

		/// <summary>
		/// Job: a shift that is not the last, moved later with its tolerance before the entry
		/// inside its own old times, is checked against the other shifts only, and saved.
		/// </summary>
		[Fact]
		public void AlteraTurnoQueNaoEOUltimo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Horario)r).Codigo == 1);
				Apoio.Seleciona(Tela.Turnos(janela), "wkGrid", r => ((TurnoHorario)r).HoraInicio.ToString() == "08:00");
				Tela.Digita(janela, "09:00", "12:00", "08:30");
				Assert.Empty(Tela.Clica(janela, "alterarDataButton"));

				Assert.Empty(Apoio.ClicaOk(janela));
				Horario horario = Apoio.Registros<Horario>(janela).Single(h => h.Codigo == 1);
				Assert.Equal(new[] { "09:00-12:00", "13:00-17:48" }, horario.GetTurnosHorario().Select(t => t.HoraInicio + "-" + t.HoraFim));
			});
		}

		/// <summary>
		/// The checks: a tolerance before the entry that is later than it or lies inside
		/// another shift, a tolerance after the exit inside another shift, and a shift of no hours
		/// are each refused with their message, and no shift is added.
		/// </summary>
		[Fact]
		public void RecusaToleranciasInvalidasETurnoSemHoras()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Seleciona(janela, "wkGrid", r => ((Horario)r).Codigo == 1);
				string[][] casos =
				{
					new[] { "18:00", "19:00", "18:30", null, "A tolerância anterior à data inicial deve ser menor ou igual à hora inicial." },
					new[] { "18:00", "19:00", "17:00", null, "A tolerância anterior à data inicial está dentro de outro período." },
					new[] { "06:00", "07:00", null, "09:00", "A tolerância posterior à data final está dentro de outro período." },
					new[] { "20:00", "20:00", null, null, "A quantidade de horas no turno deve ser maior que zero." },
				};
				foreach (string[] caso in casos)
				{
					Tela.Digita(janela, caso[0], caso[1], caso[2], caso[3]);
					Assert.Equal(new[] { caso[4] }, Tela.Clica(janela, "adicionarDataButton"));
				}
				Assert.Equal(2, Apoio.Grade(Tela.Turnos(janela), "wkGrid").Rows.Count);
			});
		}

		/// <summary>
		/// Job: with Ponto in the company the tolerances and pre-marked flags are editable, the
		/// tolerances not for a timetable without marking; without Ponto none of them is.
		/// </summary>
		[Fact]
		public void ToleranciasSoComPontoEMarcacao()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				ComboBox marcacao = Apoio.Campo<ComboBox>(janela, "tipoMarcacaoComboBox");
				Assert.True(Tela.Hora(janela, "antesInicioHorasControl").Enabled);
				marcacao.SelectedItem = TipoMarcacaoHorario.SemMarcacao;
				Assert.False(Tela.Hora(janela, "antesInicioHorasControl").Enabled);
				Assert.False(Tela.Hora(janela, "aposFimHorasControl").Enabled);
				Assert.True(Apoio.Campo<CheckBox>(Tela.Turnos(janela), "preAssinalarInicioCheckBox").Enabled);
				marcacao.SelectedItem = TipoMarcacaoHorario.EntradaSaidaMov;
				Assert.True(Tela.Hora(janela, "aposFimHorasControl").Enabled);
			});

			string empresa = Path.Combine(dados, "0001", "empresa.xml");
			XDocument xml = XDocument.Load(empresa);
			xml.Root.SetAttributeValue("modulos", "Folha");
			xml.Save(empresa);
			Apoio.Programa(global::DFHorario.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.False(Tela.Hora(janela, "antesInicioHorasControl").Enabled);
				Assert.False(Apoio.Campo<CheckBox>(Tela.Turnos(janela), "preAssinalarFimCheckBox").Enabled);
				Assert.True(Tela.Hora(janela, "inicioHorasControl").Enabled);
			});
		}
	}
}
