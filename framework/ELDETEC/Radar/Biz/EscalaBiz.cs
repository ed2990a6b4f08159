using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// As escalas de trabalho da empresa: um código de 1 a 999 usado uma vez, uma descrição, uma
	/// data de início e ao menos um horário.
	/// </summary>
	public class EscalaBiz : BaseBiz, ISupportImportacao
	{
		private const ushort CodigoMaximo = 999;

		public EscalaBiz()
		{
		}

		public EscalaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Escala[] Busca()
		{
			return EscalaDataService.Instance.Busca(Empresa);
		}

		/// <summary>The schedule with the id, or null.</summary>
		public Escala Le(ushort id)
		{
			return id == 0 ? null : EscalaDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The record with the id of a mapping between companies (ItemDePara), or null.</summary>
		public Escala Le(uint id)
		{
			return id > ushort.MaxValue ? null : Le((ushort)id);
		}

		/// <summary>The schedule with the code, or null.</summary>
		public Escala Existe(ushort codigo)
		{
			return Busca().FirstOrDefault(e => e.CodEscala == codigo);
		}

		/// <summary>The first code from 1 that no schedule uses; 0 when all up to 999 are used.</summary>
		public ushort SugereCodigo()
		{
			HashSet<ushort> usados = new HashSet<ushort>(Busca().Select(e => e.CodEscala));
			for (ushort codigo = 1; codigo <= CodigoMaximo; codigo++)
			{
				if (!usados.Contains(codigo))
					return codigo;
			}
			return 0;
		}

		/// <summary>Checks and saves the schedule; a new one gets its Id.</summary>
		public void Grava(ref Escala escala)
		{
			if (escala.CodEscala == 0 || escala.CodEscala > CodigoMaximo)
				throw new WKConsistenciaException("O código da escala deve estar entre 1 e 999.");
			if (string.IsNullOrWhiteSpace(escala.Descricao))
				throw new WKConsistenciaException("A descrição da escala deve ser informada.");
			if (escala.DataInicio == DateTime.MinValue)
				throw new WKConsistenciaException("A data de início da escala deve ser informada.");
			if (escala.GetHorariosEscala().Length == 0)
				throw new WKConsistenciaException("Ao menos um horário deve ser selecionado para a escala.");
			ushort id = escala.Id, codigo = escala.CodEscala;
			if (Busca().Any(e => e.Id != id && e.CodEscala == codigo))
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para outra escala.", codigo));

			EscalaDataService.Instance.Grava(Empresa, ref escala);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Escala escala = (Escala)registro;
			Grava(ref escala);
		}

		/// <summary>
		/// The timetables the employee works from inicio to fim, one per day in date order: those
		/// of the escala he holds on each day, in its first crew; the night period does not change
		/// which timetable a day has. A day without escala is left out.
		/// </summary>
		public HorarioTrabalho[] BuscaHorariosTrabalho(Funcionario funcionario, ConfiguracaoHorarioNoturno configuracao, DateTime inicio, DateTime fim)
		{
			List<HorarioTrabalho> horarios = new List<HorarioTrabalho>();
			for (DateTime data = inicio.Date; data <= fim.Date; data = data.AddDays(1))
			{
				Escala escala = Le(funcionario.GetEscala(data));
				if (escala == null || escala.GetHorariosEscala().Length == 0)
					continue;
				Escala.TurmaEscala turma = escala.GetTurmasEscala().FirstOrDefault();
				Escala.HorarioEscala horario = escala.GetHorarioEscala(data, turma != null ? turma.TipoTurma : TipoTurma.Nenhum);
				horarios.Add(new HorarioTrabalho { Data = data, IdHorario = horario.IdHorario, IdEscala = escala.Id });
			}
			return horarios.ToArray();
		}

		/// <summary>The timetable of the crew on each day from inicio to fim, one per day.</summary>
		public List<Escala.HorarioEscala> BuscaHorarios(Escala escala, TipoTurma tipoTurma, DateTime inicio, DateTime fim)
		{
			List<Escala.HorarioEscala> horarios = new List<Escala.HorarioEscala>();
			for (DateTime data = inicio.Date; data <= fim.Date; data = data.AddDays(1))
				horarios.Add(escala.GetHorarioEscala(data, tipoTurma));
			return horarios;
		}
	}
}
