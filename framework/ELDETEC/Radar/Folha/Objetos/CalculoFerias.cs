using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A vacation granted from an acquisition period (Ferias): its dates, the calculation that paid
	/// it and the figures of its payslip. A collective vacation's calculation names it
	/// (IdFeriasColetivas). The leaves that suspended the rest are kept with it.
	/// </summary>
	[Serializable]
	public class CalculoFerias : DefinicaoPeriodoFerias, ICloneable
	{
		private List<PeriodoSuspensao> suspensoes = new List<PeriodoSuspensao>();

		/// <summary>Its place among the period's calculations (1, 2, 3: the vacation may be split).</summary>
		public uint Indice { get; set; }

		public uint IdFeriasColetivas { get; set; }

		public TipoOrigemRegistro TipoOrigemRegistro { get; set; }

		/// <summary>The sold days (abono) follow the end of the days of rest.</summary>
		public bool TotalDiasAbonoInicioFerias { get; set; }

		/// <summary>The sold days' start, as the vacation window shows it.</summary>
		public DateTime TelaInicioAbono
		{
			get { return DataInicioAbonoPecuniario; }
		}

		/// <summary>The sold days' end, as the vacation window shows it.</summary>
		public DateTime TelaFinalAbono
		{
			get { return DataTerminoAbonoPecuniario; }
		}

		/// <summary>The rest's start, as the vacation window shows it.</summary>
		public DateTime TelaInicioFerias
		{
			get { return DataInicio; }
		}

		/// <summary>The rest's end, as the vacation window shows it.</summary>
		public DateTime TelaFinalFerias
		{
			get { return DataTermino; }
		}

		public decimal ValorFerias { get; set; }

		public decimal ValorMedias { get; set; }

		public decimal ValorTerco { get; set; }

		public decimal ValorAbono { get; set; }

		public decimal ValorTercoAbono { get; set; }

		public decimal ValorINSS { get; set; }

		public decimal ValorIRRF { get; set; }

		public decimal TotalProventos { get; set; }

		public decimal TotalDescontos { get; set; }

		public decimal Liquido
		{
			get { return TotalProventos - TotalDescontos; }
		}

		public bool TemSuspensaoFerias
		{
			get { return suspensoes.Count > 0; }
		}

		public PeriodoSuspensao[] GetSuspensoes()
		{
			return suspensoes.ToArray();
		}

		public void AdicionaSuspensao(PeriodoSuspensao suspensao)
		{
			suspensoes.Add(suspensao);
		}

		public PeriodoAfastamento[] GetPeriodosSuspensao()
		{
			return suspensoes.OrderBy(s => s.Inicio).Select(s => new PeriodoAfastamento(s.Inicio, s.Termino)).ToArray();
		}

		/// <summary>The stretches of the rest, the suspensions left out.</summary>
		public PeriodoAfastamento[] GetPeriodosAfastamento()
		{
			List<PeriodoAfastamento> periodos = new List<PeriodoAfastamento>();
			if (DataInicio == DateTime.MinValue)
				return periodos.ToArray();
			DateTime inicio = DataInicio.Date;
			foreach (PeriodoSuspensao suspensao in suspensoes.OrderBy(s => s.Inicio))
			{
				if (suspensao.Inicio.Date > inicio)
					periodos.Add(new PeriodoAfastamento(inicio, suspensao.Inicio.Date.AddDays(-1)));
				inicio = suspensao.Termino.Date.AddDays(1);
			}
			if (inicio <= DataTermino.Date)
				periodos.Add(new PeriodoAfastamento(inicio, DataTermino.Date));
			return periodos.ToArray();
		}

		public object Clone()
		{
			CalculoFerias copia = (CalculoFerias)MemberwiseClone();
			copia.suspensoes = new List<PeriodoSuspensao>(suspensoes);
			return copia;
		}

		public override string ToString()
		{
			return string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy}", DataInicioPeriodoFerias, DataInicio != DateTime.MinValue ? DataTermino : DataTerminoAbonoPecuniario);
		}
	}
}
