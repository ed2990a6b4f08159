using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Importacao;

namespace DFEscala
{
	/// <summary>
	/// Imports schedules; the timetables (field 9) are given by their codes, in the order of the
	/// sequence, and the crews (field 10) by their name and start.
	/// </summary>
	public class ImportacaoEscala : RadarImportacaoReflection
	{
		private HorarioBiz horarioBiz;

		private HorarioBiz HorarioBiz
		{
			get { return horarioBiz ?? (horarioBiz = new HorarioBiz(RadarInstance.EmpresaAtual)); }
		}

		public ImportacaoEscala(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
		{
			Escala escala = objeto as Escala;
			if (escala != null && campo.EhGrupo && campo.Codigo == 9)
			{
				escala.AdicionaHorarioEscala((Escala.HorarioEscala)valor);
			}
			else if (objeto is Escala.HorarioEscala)
			{
				// The timetable's code names it; its id and kind come from the company's timetables.
				ushort codigo = Convert.ToUInt16(valor);
				Horario horario = Array.Find(HorarioBiz.Busca(), h => h.Codigo == codigo);
				if (horario == null)
					throw new WKConsistenciaException(string.Format("O horário {0} não está cadastrado.", codigo));
				Escala.HorarioEscala horarioEscala = (Escala.HorarioEscala)objeto;
				horarioEscala.IdHorario = horario.Id;
				horarioEscala.TipoHorarioSistema = horario.TipoHorarioSistema;
			}
			else
			{
				base.SetValorReflection(objeto, campo, valor);
			}
		}
	}
}
