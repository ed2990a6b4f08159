/*
 * Adjusts reflection-based export of schedules. For the group field 9 it returns the schedule's
 * timetable entries. For each entry it writes the timetable's code in place of its id, reading
 * timetables through a business object created on first use for the current company. All other
 * fields use the base export.
 */
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Importacao;

namespace DFEscala
{
	/// <summary>
	/// Exports schedules with their timetables by code (field 9), as ImportacaoEscala reads them.
	/// </summary>
	public class ExportacaoEscala : ExportacaoReflection
	{
		private HorarioBiz horarioBiz;

		private HorarioBiz HorarioBiz
		{
			get { return horarioBiz ?? (horarioBiz = new HorarioBiz(RadarInstance.EmpresaAtual)); }
		}

		public ExportacaoEscala(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			Escala escala = objeto as Escala;
			if (escala != null && campo.EhGrupo && campo.Codigo == 9)
				return escala.GetHorariosEscala();
			Escala.HorarioEscala horarioEscala = objeto as Escala.HorarioEscala;
			if (horarioEscala != null)
			{
				Horario horario = HorarioBiz.Le(horarioEscala.IdHorario);
				// An id with no matching timetable is exported as code 0.
				return horario == null ? (ushort)0 : horario.Codigo;
			}
			return base.GetValorReflection(objeto, campo);
		}
	}
}
