/*
 * Writes a tab-separated text report that simulates a schedule over a period. GeraRelatorio reads
 * the schedule named by the filter and rejects a missing schedule or a bad period. It writes a
 * header row from the schedule's crews, then one row per day with the timetable each crew has on
 * that day. The lines go to the given file or to a new temporary one, and the path is returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using WK;

namespace DFEscala
{
	/// <summary>
	/// The simulation of a schedule as a report: one line per day of the period with its weekday
	/// and the timetable (code - description) of each crew, as SimulacaoForm shows it.
	/// </summary>
	public class DocumentoSimulacaoEscala : IGeradorWKRel
	{
		private readonly RelatorioSimulacaoEscalaFiltro filtro;

		public DocumentoSimulacaoEscala(RelatorioSimulacaoEscalaFiltro filtro)
		{
			this.filtro = filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			Escala escala = new EscalaBiz(empresa).Le(filtro.IdEscala);
			// A zero start or an end before the start is refused; for example, start 10/05 and end
			// 09/05 throws, while equal dates give one day row.
			if (escala == null || filtro.InicioPeriodo == DateTime.MinValue || filtro.TerminoPeriodo < filtro.InicioPeriodo)
				throw new WKConsistenciaException("Informe a escala e um período válido para a simulação.");
			HorarioBiz horarioBiz = new HorarioBiz(empresa);
			Escala.TurmaEscala[] turmas = escala.GetTurmasEscala();

			List<string> linhas = new List<string>();
			linhas.Add(string.Join("\t", new[] { "Data", "Dia Semana" }.Concat(turmas.Select(t => EnumHelper.GetDescricao(t.TipoTurma)))));
			// Both ends use .Date, so times of day are ignored and the last day is included; 01/05
			// to 03/05 gives three rows after the header.
			for (DateTime data = filtro.InicioPeriodo.Date; data <= filtro.TerminoPeriodo.Date; data = data.AddDays(1))
			{
				IEnumerable<string> horarios = turmas.Select(t =>
				{
					// One timetable read per crew per day, so a 30-day period with 3 crews makes
					// 90 calls to Le.
					Horario horario = horarioBiz.Le(escala.GetHorarioEscala(data, t.TipoTurma).IdHorario);
					// A missing timetable leaves an empty cell, so every row still has one column
					// per crew and stays aligned with the header.
					return horario == null ? string.Empty : string.Format("{0} - {1}", horario.Codigo, horario.Descricao);
				});
				linhas.Add(string.Join("\t", new[] { StringHelper.FormatDateTimeToString(data), EnumHelper.GetDescricao((DiaDaSemana)data.DayOfWeek) }.Concat(horarios)));
			}
			// A null output path makes a new temporary file; the returned path is the only way the
			// caller finds it.
			string arquivo = arquivoSaida ?? Path.GetTempFileName();
			File.WriteAllLines(arquivo, linhas);
			return arquivo;
		}
	}
}
