/*
 * Turns one day's Marcacao entries into FaltaAusencia faults. For each turno of the Horario it
 * builds a time window, and every countable entry inside that window yields one fault. The
 * tolerance added to the window start depends on the schedule's TipoMarcacao, and is zero for any
 * other type.
 */
using System;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using MelvaRa.Domain;

namespace MelvaRa.Services
{
    internal class AusenciaHorarioObrigatorioService
    {
        public IEnumerable<FaltaAusencia> ApuraFaltas(IEnumerable<Marcacao> marcacoesDoDia, Horario horario, DateTime data)
        {
            var tempoTolerancia = GetTempoTolerancia(horario);
            IList<FaltaAusencia> faltasAusencia = new List<FaltaAusencia>();

            foreach (TurnoHorario turno in horario.GetTurnosHorario())
            {
                // The window runs from AposInicio plus tolerance plus one minute to AntesFim minus
                // one minute. For example, AposInicio 09:00, tolerance 10 min and AntesFim 17:00
                // give 09:11 to 16:59, so an entry at 10:30 counts. The times fall on the intended
                // clock times only if data has no time of day.
                var inicioTurno = data.Add(turno.AposInicio.ToTimeSpan() + tempoTolerancia).AddMinutes(1);
                var fimTurno = data.Add(turno.AntesFim.ToTimeSpan()).AddMinutes(-1);

                foreach (Marcacao marcacao in marcacoesDoDia)
                {
                    if (!marcacao.EhMarcacaoApuravel)
                    {
                        continue;
                    }

                    if (DateTimeHelper.DataHoraNoPeriodo(marcacao.Data, inicioTurno, fimTurno))
                    {
                        faltasAusencia.Add(new FaltaAusencia(marcacao));
                    }
                }
            }

            return faltasAusencia;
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
