using System;
using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using global::MelvaRa.Services;
using WK;
using Xunit;

namespace Tests.MelvaRa
{
	/// <summary>The rules of the faults on a timetable of one shift, 08:00 to 17:00.</summary>
	public class RegrasTests
	{
		private static Horario Horario(TipoMarcacaoHorario tipo, string aposInicio)
		{
			Horario horario = new Horario
			{
				TipoMarcacao = tipo,
				ToleranciaMaxExtrasFaltasFixo = TimeSpan.FromMinutes(10),
				ToleranciaMaxExtrasFaltasFlexivel = TimeSpan.FromMinutes(5)
			};
			horario.AdicionaTurnoHorario(0, new TurnoHorario { HoraInicio = Hora.Parse("08:00"), AntesInicio = Hora.Parse("08:00"), AposInicio = Hora.Parse(aposInicio),
				HoraFim = Hora.Parse("17:00"), AntesFim = Hora.Parse("17:00"), AposFim = Hora.Parse("17:00") });
			return horario;
		}

		private static Marcacao Marcacao(DateTime dia, string hora, ushort idHistorico = 0)
		{
			return new Marcacao { Data = dia + TimeSpan.Parse(hora), Hora = TimeSpan.Parse(hora), IdHistorico = idHistorico };
		}

		/// <summary>
		/// The flexible window (08:06 to 09:01 with its tolerance) used on a third day of a week that
		/// ends on Saturday is a fault of those three days; a punch set aside does not count, nor three
		/// days across a Saturday.
		/// </summary>
		[Fact]
		public void HorarioFlexivelPorSemana()
		{
			Horario horario = Horario(TipoMarcacaoHorario.Flexivel, "09:00");
			HorarioFlexivelService servico = new HorarioFlexivelService();
			foreach (int dia in new[] { 1, 2, 3, 4, 10, 11, 14 })
			{
				DateTime data = new DateTime(2026, 12, dia);
				servico.AdicionaDiaSeTeveUsoHorarioFlexivel(new[] { Marcacao(data, "08:05"), Marcacao(data, "08:30", (ushort)(dia == 3 ? 5 : 0)), Marcacao(data, "17:00") }, horario, data);
			}
			Assert.Equal(new[] { "Hor. Flex: 01/12/2026 08:30 02/12/2026 08:30 04/12/2026 08:30 " }, servico.ApuraFaltas().Select(f => f.Descricao));
		}

		/// <summary>A punch inside the mandatory window (08:11 to 16:59, after the fixed timetable's tolerance of 10 minutes) is a fault each.</summary>
		[Fact]
		public void AusenciaNoHorarioObrigatorio()
		{
			DateTime data = new DateTime(2026, 12, 1);
			Assert.Equal(new[] { "01/12/2026Hor. Obrg: 08:11", "01/12/2026Hor. Obrg: 16:59" }, new AusenciaHorarioObrigatorioService().ApuraFaltas(
				new[] { Marcacao(data, "08:10"), Marcacao(data, "08:11"), Marcacao(data, "16:59"), Marcacao(data, "17:00") }, Horario(TipoMarcacaoHorario.PontoFixo, "08:00"), data).Select(f => f.Descricao));
		}
	}
}
