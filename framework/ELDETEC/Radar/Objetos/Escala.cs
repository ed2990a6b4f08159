using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma escala de trabalho: a sequência dos seus horários (HorarioEscala), repetida dia a dia a
	/// partir da data de início de cada turma (TurmaEscala), as horas de mês, semana e DSR e os
	/// dias que valem um avo de férias. Com mais de uma turma é uma escala de revezamento.
	/// </summary>
	[Serializable]
	public class Escala : IHistoricoAtivacao
	{
		private List<HorarioEscala> horariosEscala = new List<HorarioEscala>();
		private List<TurmaEscala> turmasEscala = new List<TurmaEscala>();
		private List<HistoricoAtivacao> historicosAtivacao = new List<HistoricoAtivacao>();

		public Escala()
		{
			DiasAvo = 30m / 12m;
			DiasAvoRegimeParcial = 18m / 12m;
		}

		/// <summary>A copy of the schedule, with copies of its timetables, crews and history.</summary>
		public Escala(Escala escala)
		{
			Id = escala.Id;
			CodEscala = escala.CodEscala;
			Descricao = escala.Descricao;
			TipoTurno = escala.TipoTurno;
			HorasMes = escala.HorasMes;
			HorasSemana = escala.HorasSemana;
			HorasDSR = escala.HorasDSR;
			ConsiderarDivisor210Horas = escala.ConsiderarDivisor210Horas;
			HorasDia = escala.HorasDia;
			DiasAvo = escala.DiasAvo;
			DiasAvoRegimeParcial = escala.DiasAvoRegimeParcial;
			horariosEscala = escala.horariosEscala.Select(h => new HorarioEscala { IdHorario = h.IdHorario, TipoHorarioSistema = h.TipoHorarioSistema }).ToList();
			turmasEscala = escala.turmasEscala.Select(t => new TurmaEscala { TipoTurma = t.TipoTurma, DataInicio = t.DataInicio }).ToList();
			historicosAtivacao = escala.historicosAtivacao.Select(h => (HistoricoAtivacao)h.Clone()).ToList();
		}

		public ushort Id { get; set; }

		/// <summary>O código que o usuário vê (1 a 999).</summary>
		public ushort CodEscala { get; set; }

		public string Descricao { get; set; }

		/// <summary>O dia em que a sequência de horários começa: o início da primeira turma.</summary>
		public DateTime DataInicio
		{
			get { return turmasEscala.Count > 0 ? turmasEscala[0].DataInicio : DateTime.MinValue; }
		}

		public TipoTurno TipoTurno { get; set; }

		public Hora HorasMes { get; set; }

		public Hora HorasSemana { get; set; }

		public Hora HorasDSR { get; set; }

		/// <summary>Só numa escala de revezamento: o salário-hora usa o divisor 210.</summary>
		public bool ConsiderarDivisor210Horas { get; set; }

		/// <summary>As horas de um dia de trabalho.</summary>
		public decimal HorasDia { get; set; }

		public decimal DiasAvo { get; set; }

		public decimal DiasAvoRegimeParcial { get; set; }

		/// <summary>Os dias de férias que um avo vale; no regime parcial, os do regime parcial.</summary>
		public decimal DiasAvoFerias(bool regimeParcial)
		{
			return regimeParcial ? DiasAvoRegimeParcial : DiasAvo;
		}

		#region Horários

		/// <summary>Os horários da escala, na ordem em que se sucedem.</summary>
		public HorarioEscala[] GetHorariosEscala()
		{
			return horariosEscala.ToArray();
		}

		public void AdicionaHorarioEscala(HorarioEscala horarioEscala)
		{
			horariosEscala.Add(horarioEscala);
		}

		public void LimpaHorariosEscala()
		{
			horariosEscala.Clear();
		}

		/// <summary>
		/// O horário do dia para a turma: a sequência conta a partir do início da turma (da escala,
		/// quando a escala não tem essa turma) e recomeça ao fim; antes do início conta para trás.
		/// </summary>
		public HorarioEscala GetHorarioEscala(DateTime data, TipoTurma tipoTurma)
		{
			if (horariosEscala.Count == 0)
				throw new WKConsistenciaException(string.Format("A escala {0} não possui horários.", CodEscala));
			TurmaEscala turma = turmasEscala.FirstOrDefault(t => t.TipoTurma == tipoTurma);
			DateTime inicio = turma != null ? turma.DataInicio : DataInicio;
			int dias = (int)(data.Date - inicio.Date).TotalDays;
			int indice = ((dias % horariosEscala.Count) + horariosEscala.Count) % horariosEscala.Count;
			return horariosEscala[indice];
		}

		#endregion

		#region Turmas

		public IEnumerable<TurmaEscala> TurmasEscala
		{
			get { return turmasEscala; }
		}

		public int QuantidadeTurmasEscala
		{
			get { return turmasEscala.Count; }
		}

		public TurmaEscala[] GetTurmasEscala()
		{
			return turmasEscala.ToArray();
		}

		public void AdicionaTurmaEscala(TurmaEscala turmaEscala)
		{
			AdicionaTurmaEscala(-1, turmaEscala);
		}

		/// <summary>
		/// Põe a turma no lugar da que está no índice (fora da lista: no fim); uma turma não se
		/// repete na escala.
		/// </summary>
		public void AdicionaTurmaEscala(int indice, TurmaEscala turmaEscala)
		{
			for (int i = 0; i < turmasEscala.Count; i++)
			{
				if (i != indice && turmasEscala[i].TipoTurma == turmaEscala.TipoTurma)
					throw new WKConsistenciaException(string.Format("A turma \"{0}\" já está na escala.", EnumHelper.GetDescricao(turmaEscala.TipoTurma)));
			}
			if (indice >= 0 && indice < turmasEscala.Count)
				turmasEscala[indice] = turmaEscala;
			else
				turmasEscala.Add(turmaEscala);
		}

		/// <summary>A escala fica com ao menos uma turma.</summary>
		public void RemoveTurmaEscala(int indice)
		{
			if (turmasEscala.Count <= 1)
				throw new WKConsistenciaException("A escala deve possuir ao menos uma turma.");
			turmasEscala.RemoveAt(indice);
		}

		public void LimpaTurmasEscala()
		{
			turmasEscala.Clear();
		}

		/// <summary>Revezamento: mais de uma turma segue a escala.</summary>
		public bool EhEscalaRevezamento()
		{
			return turmasEscala.Count > 1;
		}

		#endregion

		#region Ativação

		public HistoricoAtivacao[] GetHistoricosAtivacao()
		{
			return historicosAtivacao.OrderBy(h => h.Data).ToArray();
		}

		public HistoricoAtivacao GetHistoricoAtivacao(DateTime data)
		{
			return historicosAtivacao.Where(h => h.Data <= data).OrderBy(h => h.Data).LastOrDefault();
		}

		/// <summary>Ativação depois da inativação é uma reativação; as duas na mesma data não valem.</summary>
		public void SetEstado(DateTime dataAtivacao, DateTime dataInativacao)
		{
			if (dataAtivacao != DateTime.MinValue && dataAtivacao.Date == dataInativacao.Date)
				throw new WKConsistenciaException("As datas de ativação e de inativação não podem ser iguais.");
			historicosAtivacao.Clear();
			if (dataAtivacao != DateTime.MinValue)
				historicosAtivacao.Add(new HistoricoAtivacao { Data = dataAtivacao.Date, Ativo = true });
			if (dataInativacao != DateTime.MinValue)
				historicosAtivacao.Add(new HistoricoAtivacao { Data = dataInativacao.Date, Ativo = false });
		}

		internal List<HistoricoAtivacao> HistoricosAtivacao
		{
			get { return historicosAtivacao; }
		}

		#endregion

		public override string ToString()
		{
			return string.Format("{0} - {1}", CodEscala, Descricao);
		}

		/// <summary>Um horário na sequência da escala.</summary>
		[Serializable]
		public class HorarioEscala
		{
			public ushort IdHorario { get; set; }

			public TipoHorarioSistema TipoHorarioSistema { get; set; }
		}

		/// <summary>Uma turma da escala e o dia em que ela começa a sequência.</summary>
		[Serializable]
		public class TurmaEscala
		{
			public TipoTurma TipoTurma { get; set; }

			public DateTime DataInicio { get; set; }
		}
	}
}
