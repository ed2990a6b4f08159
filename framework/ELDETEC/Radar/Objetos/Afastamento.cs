using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An employee's leave, in the situation IdSituacao, from Inicio to Termino (a zero Termino is
	/// open), back at work on Retorno. Codigo is the key: the month of the start and a number. A
	/// maternity leave lists the vacations it suspends (GetFerias); a vacation keeps the
	/// suspensions (GetPeriodosSuspensao), its days away then split around them.
	/// </summary>
	public class Afastamento : IComparable
	{
		private List<uint> funcionarios = new List<uint>();
		private List<ChaveComposta> ferias = new List<ChaveComposta>();
		private List<PeriodoSuspensao> suspensoes = new List<PeriodoSuspensao>();
		private bool geraPerdaFerias;

		public Afastamento()
		{
			Codigo = ChaveComposta.MinValue;
			ComplementoHistorico = new ComplementoHistorico();
			QtdHorasAfastamento = new QtdHorasAfastamento();
			CRMMedico = string.Empty;
			UFMedico = string.Empty;
		}

		/// <summary>A copy with lists of its own (the copy that the window edits).</summary>
		public Afastamento(Afastamento outro)
		{
			Codigo = outro.Codigo;
			IdSituacao = outro.IdSituacao;
			Modulo = outro.Modulo;
			Inicio = outro.Inicio;
			Termino = outro.Termino;
			Retorno = outro.Retorno;
			Parto = outro.Parto;
			IdHistorico = outro.IdHistorico;
			ComplementoHistorico = new ComplementoHistorico(outro.ComplementoHistorico.Itens);
			TipoOrigemRegistro = outro.TipoOrigemRegistro;
			EfeitoRetroativo = outro.EfeitoRetroativo;
			TipoAcidenteTransito = outro.TipoAcidenteTransito;
			MotivoAfastamentoDiretor = outro.MotivoAfastamentoDiretor;
			CRMMedico = outro.CRMMedico;
			UFMedico = outro.UFMedico;
			IdCID = outro.IdCID;
			IdCAT = outro.IdCAT;
			IdReqBeneficio = outro.IdReqBeneficio;
			QtdHorasAfastamento = outro.QtdHorasAfastamento;
			geraPerdaFerias = outro.geraPerdaFerias;
			funcionarios = new List<uint>(outro.funcionarios);
			ferias = new List<ChaveComposta>(outro.ferias);
			suspensoes = new List<PeriodoSuspensao>(outro.suspensoes);
		}

		/// <summary>The MP 664/2014 period, when the company paid the first 30 days of an illness leave (not 15).</summary>
		public static readonly DateTime DATA_INICIO_MP664 = new DateTime(2015, 3, 1);

		public static readonly DateTime DATA_FIM_MP664 = new DateTime(2015, 6, 17);

		public ChaveComposta Codigo { get; set; }

		/// <summary>The number of the key; 0 for a leave not saved yet.</summary>
		public uint Id
		{
			get { return Codigo == null ? 0 : Codigo.Id; }
		}

		public ushort IdSituacao { get; set; }

		/// <summary>The module that owns the leave (Ponto's leaves are kept by Ponto).</summary>
		public Modulo Modulo { get; set; }

		public DateTime Inicio { get; set; }

		public DateTime Termino { get; set; }

		public DateTime Retorno { get; set; }

		/// <summary>The birth date of a maternity leave.</summary>
		public DateTime Parto { get; set; }

		public ushort IdHistorico { get; set; }

		public ComplementoHistorico ComplementoHistorico { get; set; }

		public TipoOrigemRegistro TipoOrigemRegistro { get; set; }

		public TipoDecisao EfeitoRetroativo { get; set; }

		public TipoAcidenteTransito TipoAcidenteTransito { get; set; }

		public MotivoAfastamentoDiretor MotivoAfastamentoDiretor { get; set; }

		public string CRMMedico { get; set; }

		public string UFMedico { get; set; }

		/// <summary>The CID-10 item (eSocial table) of the doctor's certificate; 0: none.</summary>
		public int IdCID { get; set; }

		/// <summary>The work accident report saved with the leave; 0: none.</summary>
		public uint IdCAT { get; set; }

		/// <summary>The benefit request (aux. doença) saved with the leave; 0: none.</summary>
		public uint IdReqBeneficio { get; set; }

		public bool TemCAT
		{
			get { return IdCAT != 0; }
		}

		public bool TemRBI
		{
			get { return IdReqBeneficio != 0; }
		}

		/// <summary>The hours away counted by time keeping (zero when it counted none).</summary>
		public QtdHorasAfastamento QtdHorasAfastamento { get; set; }

		/// <summary>The time from Inicio to Termino, a Termino without hours counting its whole day.</summary>
		public TimeSpan TempoAfastado
		{
			get { return DateTimeHelper.EhDataZerada(Termino) ? TimeSpan.Zero : DateTimeHelper.TempoDiferenca(Inicio, Termino); }
		}

		/// <summary>The days away, counting the first and the last.</summary>
		public decimal QtdDiasAfastamento
		{
			get { return DateTimeHelper.EhDataZerada(Termino) ? 0 : (Termino.Date - Inicio.Date).Days + 1; }
		}

		/// <summary>The employee of the leave (the first of GetFuncionarios).</summary>
		public uint IdFuncionario
		{
			get { return funcionarios.FirstOrDefault(); }
			set
			{
				LimpaFuncionarios();
				AdicionaFuncionario(value);
			}
		}

		public List<uint> Funcionarios
		{
			get { return funcionarios; }
		}

		public ICollection<uint> GetFuncionarios()
		{
			return funcionarios;
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			if (idFuncionario != 0 && !funcionarios.Contains(idFuncionario))
				funcionarios.Add(idFuncionario);
		}

		public bool GetGeraPerdaFerias()
		{
			return geraPerdaFerias;
		}

		public void SetGeraPerdaFerias(bool valor)
		{
			geraPerdaFerias = valor;
		}

		public bool GeradoPorIntegracao()
		{
			return TipoOrigemRegistro == TipoOrigemRegistro.Integracao;
		}

		/// <summary>The vacation leaves that this (maternity) leave suspends.</summary>
		public List<ChaveComposta> GetFerias()
		{
			return ferias;
		}

		public List<PeriodoSuspensao> Suspensoes
		{
			get { return suspensoes; }
		}

		public bool TemSuspensao()
		{
			return suspensoes.Count > 0;
		}

		public IEnumerable<PeriodoSuspensao> GetPeriodosSuspensao()
		{
			return suspensoes.OrderBy(s => s.Inicio);
		}

		/// <summary>
		/// The periods the employee is away: Inicio to Termino, or, for a suspended vacation, the
		/// days before each suspension and the days left resumed the day after it.
		/// </summary>
		public IEnumerable<PeriodoAfastamento> GetPeriodosAfastamento()
		{
			List<PeriodoAfastamento> periodos = new List<PeriodoAfastamento>();
			if (suspensoes.Count == 0 || DateTimeHelper.EhDataZerada(Termino))
			{
				periodos.Add(new PeriodoAfastamento(Inicio, Termino));
				return periodos;
			}
			DateTime inicio = Inicio.Date;
			int restantes = (int)QtdDiasAfastamento;
			foreach (PeriodoSuspensao suspensao in GetPeriodosSuspensao())
			{
				int dias = Math.Min(restantes, (suspensao.Inicio.Date - inicio).Days);
				if (dias > 0)
				{
					periodos.Add(new PeriodoAfastamento(inicio, inicio.AddDays(dias - 1)));
					restantes -= dias;
				}
				inicio = suspensao.Termino.Date.AddDays(1);
			}
			if (restantes > 0)
				periodos.Add(new PeriodoAfastamento(inicio, inicio.AddDays(restantes - 1)));
			return periodos;
		}

		public int CompareTo(object obj)
		{
			Afastamento outro = obj as Afastamento;
			if (outro == null)
				return 1;
			int c = Inicio.CompareTo(outro.Inicio);
			return c != 0 ? c : Codigo.CompareTo(outro.Codigo);
		}

		/// <summary>Two saved leaves are the same when their keys are (a copy edited and the one listed).</summary>
		public override bool Equals(object obj)
		{
			Afastamento outro = obj as Afastamento;
			if (outro == null || Id == 0 || outro.Id == 0)
				return ReferenceEquals(this, obj);
			return Codigo.Equals(outro.Codigo);
		}

		public override int GetHashCode()
		{
			return Id == 0 ? base.GetHashCode() : Codigo.GetHashCode();
		}

		public override string ToString()
		{
			return Codigo.ToString();
		}
	}

	/// <summary>A period away (its days counted with the first and the last).</summary>
	public class PeriodoAfastamento
	{
		public PeriodoAfastamento(DateTime inicio, DateTime termino)
		{
			Inicio = inicio;
			Termino = termino;
		}

		public DateTime Inicio { get; private set; }

		public DateTime Termino { get; private set; }

		public override string ToString()
		{
			return string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy} - {2:00} dias", Inicio, Termino, (Termino.Date - Inicio.Date).Days + 1);
		}
	}

	/// <summary>A suspension of a vacation by the maternity leave Codigo, from Inicio to Termino.</summary>
	public class PeriodoSuspensao
	{
		public ChaveComposta Codigo { get; set; }

		public DateTime Inicio { get; set; }

		public DateTime Termino { get; set; }

		public override string ToString()
		{
			return string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy}", Inicio, Termino);
		}
	}

	/// <summary>The day and night hours of a leave that time keeping counted.</summary>
	public class QtdHorasAfastamento
	{
		public QtdHorasAfastamento()
		{
			HorasDiurnas = Hora.Zero;
			HorasNoturnas = Hora.Zero;
		}

		public Hora HorasDiurnas { get; set; }

		public Hora HorasNoturnas { get; set; }

		public TimeSpan TotalHorasSemAjuste
		{
			get { return HorasDiurnas.ToTimeSpan() + HorasNoturnas.ToTimeSpan(); }
		}
	}
}
