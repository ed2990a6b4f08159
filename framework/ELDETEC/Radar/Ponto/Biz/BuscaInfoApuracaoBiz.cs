using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// What an employee's apuração stood on, day by day: his punches, the timetable of his escala and
	/// the movements of his bank of hours.
	/// </summary>
	public class BuscaInfoApuracaoBiz : BaseBiz
	{
		private DateTime inicioPeriodo = DateTime.MinValue;
		private DateTime fimPeriodo = DateTime.MaxValue;
		private ILookup<uint, Marcacao> marcacoes;
		private Dictionary<ushort, Horario> horarios;
		private EscalaBiz escalaBiz;

		public BuscaInfoApuracaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The days whose punches are read (the punches are read again).</summary>
		public void SetPeriodoApuracao(DateTime inicio, DateTime fim)
		{
			inicioPeriodo = inicio.Date;
			fimPeriodo = fim.Date;
			marcacoes = null;
		}

		/// <summary>
		/// The employee's punches of the day, in time order, each with its time in Data (the date
		/// and the time of the punch).
		/// </summary>
		public IEnumerable<Marcacao> GetMarcacoesDoDia(Funcionario funcionario, DateTime data)
		{
			if (marcacoes == null)
				marcacoes = new MarcacaoBiz(Empresa).Busca().Where(m => m.Data.Date >= inicioPeriodo && m.Data.Date <= fimPeriodo).ToLookup(m => m.IdFuncionario);
			return marcacoes[funcionario.Id].Where(m => m.Data.Date == data.Date).OrderBy(m => m.Hora).Select(m => new Marcacao
			{
				Id = m.Id,
				IdFuncionario = m.IdFuncionario,
				Data = m.Data.Date + m.Hora,
				Hora = m.Hora,
				IdRep = m.IdRep,
				Nsr = m.Nsr,
				IdHistorico = m.IdHistorico
			}).ToList();
		}

		/// <summary>The timetable of the employee's escala on the day (its first crew), as the apuração takes it.</summary>
		public HorarioApuracao GetHorarioApuracao(Funcionario funcionario, DateTime data)
		{
			if (horarios == null)
			{
				horarios = new HorarioBiz(Empresa).Busca().ToDictionary(h => h.Id);
				escalaBiz = new EscalaBiz(Empresa);
			}
			Escala escala = escalaBiz.Le(funcionario.GetEscala(data));
			if (escala == null || escala.GetHorariosEscala().Length == 0)
				return new HorarioApuracao(data, null);
			Escala.TurmaEscala turma = escala.GetTurmasEscala().FirstOrDefault();
			Escala.HorarioEscala horarioEscala = escala.GetHorarioEscala(data, turma != null ? turma.TipoTurma : TipoTurma.Nenhum);
			Horario horario;
			if (!horarios.TryGetValue(horarioEscala.IdHorario, out horario))
				horario = new Horario { Id = horarioEscala.IdHorario, Sistema = true, TipoHorarioSistema = horarioEscala.TipoHorarioSistema };
			return new HorarioApuracao(data, horario);
		}

		/// <summary>The movements of the bank of hours from inicio to fim, in date order (the closing balance last).</summary>
		public ICollection<MovimentoBancoDeHoras> GetMovimentosBH(ICalculoBhDataSource dataSource, DateTime inicio, DateTime fim)
		{
			return dataSource.MovimentosBancoDeHoras.Where(m => m.Data.Date >= inicio.Date && m.Data.Date <= fim.Date).ToList();
		}
	}
}
