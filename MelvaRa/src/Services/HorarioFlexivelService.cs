/*
 * Records, per day, whether an entry fell between a turno's HoraInicio plus tolerance and its
 * AposInicio, then reports one FaltaUsoHorarioFlexivel for each week holding three or more such
 * days. The service is stateful: AdicionaDiaSeTeveUsoHorarioFlexivel is called once per day in
 * ascending date order, and ApuraFaltas then scans the recorded days. The list is never cleared,
 * so PremioAssiduidadeService creates a new instance for each calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using MelvaRa.Domain;

namespace MelvaRa.Services
{
    internal class HorarioFlexivelService
    {
        private readonly IList<DiaUsoHorarioFlexivel> diasUsoHorarioFlexivel;

        public HorarioFlexivelService()
        {
            diasUsoHorarioFlexivel = new List<DiaUsoHorarioFlexivel>();
        }

        public void AdicionaDiaSeTeveUsoHorarioFlexivel(IEnumerable<Marcacao> marcacoesDoDia, Horario horario, DateTime data)
        {
            var tempoTolerancia = GetTempoTolerancia(horario);

            foreach (TurnoHorario turno in horario.GetTurnosHorario())
            {
                // The window runs from HoraInicio plus tolerance plus one minute to AposInicio
                // plus one minute. For example, 08:00, 10 min and 09:00 give 08:11 to 09:01.
                var inicioTurno = data.Add(turno.HoraInicio.ToTimeSpan() + tempoTolerancia).AddMinutes(1);
                var aposInicioTurno = data.Add(turno.AposInicio.ToTimeSpan()).AddMinutes(1);

                foreach (Marcacao marcacao in marcacoesDoDia)
                {
                    if (!marcacao.EhMarcacaoApuravel)
                    {
                        continue;
                    }

                    if (DateTimeHelper.DataHoraNoPeriodo(marcacao.Data, inicioTurno, aposInicioTurno))
                    {
                        // Only the first matching entry of a day is kept, checking turnos in order
                        // and the entries within each; later matches on the same date are ignored.
                        if (diasUsoHorarioFlexivel.All(dia => dia.Data.Date != data))
                        {
                            diasUsoHorarioFlexivel.Add(new DiaUsoHorarioFlexivel(data, marcacao));
                        }
                    }
                }
            }
        }

        public IEnumerable<FaltaUsoHorarioFlexivel> ApuraFaltas()
        {
            if (!diasUsoHorarioFlexivel.Any())
            {
                return new FaltaUsoHorarioFlexivel[] { };
            }

            IList<FaltaUsoHorarioFlexivel> faltasUsoHorarioFlexivel = new List<FaltaUsoHorarioFlexivel>();
            // First and Last stand for the earliest and latest days only because days were added
            // in ascending date order.
            var dataPrimeiroUsoHorarioFlexivelNaSemana = diasUsoHorarioFlexivel.First().Data;
            var ultimaDataComHorarioFlexivel = diasUsoHorarioFlexivel.Last().Data;

            // Worked case: uses on Monday, Tuesday and Thursday of one week and on Monday of the
            // next. The first week holds three days, so a fault is made and the scan resumes on
            // Friday. Friday to Saturday holds none, so the scan jumps to the next recorded day,
            // Monday, which equals the last day and ends the loop. A single recorded day never
            // enters the loop.
            while (dataPrimeiroUsoHorarioFlexivelNaSemana < ultimaDataComHorarioFlexivel)
            {
                var diasUsoHorarioFlexivelNaSemana = GetUsosHorarioFlexivelNaSemana(dataPrimeiroUsoHorarioFlexivelNaSemana);

                if (DeveGerarFalta(diasUsoHorarioFlexivelNaSemana))
                {
                    // Only the first three days of the week go into the fault, even when the week
                    // holds more.
                    var marcacoesUsoHorarioFlexivel = diasUsoHorarioFlexivelNaSemana.Take(3).Select(x => x.MarcacaoUsoHorarioFlexivel);
                    faltasUsoHorarioFlexivel.Add(new FaltaUsoHorarioFlexivel(marcacoesUsoHorarioFlexivel));
                    // Resumes the day after the third counted entry, so those days are not reused
                    // in another fault.
                    dataPrimeiroUsoHorarioFlexivelNaSemana = marcacoesUsoHorarioFlexivel.Last().Data.AddDays(1);
                    continue;
                }

                // The loop condition guarantees that a recorded day later than the current start
                // exists, so First always finds one.
                dataPrimeiroUsoHorarioFlexivelNaSemana = diasUsoHorarioFlexivel.First(x => x.Data > dataPrimeiroUsoHorarioFlexivelNaSemana).Data;
            }

            return faltasUsoHorarioFlexivel;
        }

        private static bool DeveGerarFalta(ICollection<DiaUsoHorarioFlexivel> diasUsoHorarioFlexivelNaSemana)
        {
            return diasUsoHorarioFlexivelNaSemana.Count > 2;
        }

        private ICollection<DiaUsoHorarioFlexivel> GetUsosHorarioFlexivelNaSemana(DateTime dataPrimeiroUsoNaSemana)
        {
            DateTime fimDaSemana = DateTimeHelper.LocalizaDiaSemanaSeguinte(dataPrimeiroUsoNaSemana, DayOfWeek.Saturday);
            return diasUsoHorarioFlexivel.Where(marcacao => DateTimeHelper.DataNoPeriodo(marcacao.Data, dataPrimeiroUsoNaSemana, fimDaSemana)).ToList();
        }

        private static TimeSpan GetTempoTolerancia(Horario horario)
        {
            switch (horario.TipoMarcacao)
            {
                case TipoMarcacaoHorario.PontoFixo:
                    return horario.ToleranciaMaxExtrasFaltasFixo;
                case TipoMarcacaoHorario.Flexivel:
                    return horario.ToleranciaMaxExtrasFaltasFlexivel;
                case TipoMarcacaoHorario.EntradaSaidaMov:
                    return horario.ToleranciaFaltasEntradaSaidaMov;
                default:
                    return TimeSpan.Zero;
            }
        }
    }
}
