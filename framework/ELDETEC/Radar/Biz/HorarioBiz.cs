using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Os horários de trabalho da empresa: a code used once (the next free one when none is
	/// given) and a description.
	/// </summary>
	public class HorarioBiz : BaseBiz, ISupportImportacao
	{
		public HorarioBiz()
		{
		}

		public HorarioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Horario[] Busca()
		{
			return HorarioDataService.Instance.Busca(Empresa).OrderBy(h => h.Id).ToArray();
		}

		/// <summary>The timetables the filter asks for, in the order of their codes; no filter gives all.</summary>
		public Horario[] Busca(HorarioFiltro filtro)
		{
			return Busca().Where(h => filtro == null || filtro.TrazerHorarioSistema || !h.Sistema).OrderBy(h => h.Codigo).ToArray();
		}

		/// <summary>The timetable with the id, or null.</summary>
		public Horario Le(ushort id)
		{
			return id == 0 ? null : HorarioDataService.Instance.Le(Empresa, id);
		}

		/// <summary>Checks and saves the timetable; a new one gets its Id, and its code when it has none.</summary>
		public void Grava(ref Horario horario)
		{
			if (string.IsNullOrWhiteSpace(horario.Descricao))
				throw new WKConsistenciaException("A descrição do horário deve ser informada.");
			ushort id = horario.Id, codigo = horario.Codigo;
			Horario[] horarios = Busca();
			if (codigo == 0)
				horario.Codigo = ProximoCodigo(horarios.Select(h => h.Codigo), "Não há código livre para um novo horário.");
			else if (horarios.Any(h => h.Id != id && h.Codigo == codigo))
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para outro horário.", codigo));

			HorarioDataService.Instance.Grava(Empresa, ref horario);
		}

		/// <summary>
		/// An imported timetable (HorarioImp): a shift's tolerance not given is the shift's own time
		/// (none), and the times are taken as times of day; a code already used is refused.
		/// </summary>
		void ISupportImportacao.Grava(object registro)
		{
			Horario horario = (Horario)registro;
			foreach (TurnoHorario turno in horario.Turnos)
			{
				if (turno.AntesInicio == Hora.Zero)
					turno.AntesInicio = turno.HoraInicio;
				if (turno.AposInicio == Hora.Zero)
					turno.AposInicio = turno.HoraInicio;
				if (turno.AntesFim == Hora.Zero)
					turno.AntesFim = turno.HoraFim;
				if (turno.AposFim == Hora.Zero)
					turno.AposFim = turno.HoraFim;
				turno.AjustaTurnoHorario();
			}
			Grava(ref horario);
		}

		public void Exclui(ushort id)
		{
			HorarioDataService.Instance.Exclui(Empresa, id);
		}
	}
}
