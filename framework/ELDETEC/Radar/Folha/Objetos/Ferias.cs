using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An acquisition period of vacation of an employee (ferias.xml): the period in which it was
	/// acquired, the one in which it must be granted and where it stands, with the vacations
	/// granted from it (CalculoFerias).
	/// </summary>
	[Serializable]
	public class Ferias : ICloneable
	{
		/// <summary>The days of rest that a whole acquisition period gives.</summary>
		public const decimal DiasDireito = 30m;

		private List<CalculoFerias> calculos = new List<CalculoFerias>();

		public Ferias()
		{
		}

		/// <summary>A copy of the period, its situation and vacations copied too.</summary>
		public Ferias(Ferias src)
		{
			Id = src.Id;
			IdFuncionario = src.IdFuncionario;
			InicioAquisicao = src.InicioAquisicao;
			TerminoAquisicao = src.TerminoAquisicao;
			InicioConcessao = src.InicioConcessao;
			TerminoConcessao = src.TerminoConcessao;
			SituacaoFerias = new SituacaoFerias { TipoSituacaoFerias = src.SituacaoFerias.TipoSituacaoFerias, NumeroDiasSaldo = src.SituacaoFerias.NumeroDiasSaldo };
			calculos = src.calculos.Select(c => (CalculoFerias)c.Clone()).ToList();
		}

		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public DateTime InicioAquisicao { get; set; }

		public DateTime TerminoAquisicao { get; set; }

		public DateTime InicioConcessao { get; set; }

		public DateTime TerminoConcessao { get; set; }

		public SituacaoFerias SituacaoFerias { get; set; } = new SituacaoFerias();

		/// <summary>The vacations granted, in order.</summary>
		public CalculoFerias[] GetCalculosFerias()
		{
			return calculos.OrderBy(c => c.Indice).ToArray();
		}

		/// <summary>The vacations granted; the simulated ones only when asked.</summary>
		public CalculoFerias[] GetCalculosFerias(bool incluirSimulados)
		{
			return GetCalculosFerias().Where(c => incluirSimulados || !c.Simulado).ToArray();
		}

		/// <summary>The vacations paid by the calculation.</summary>
		public CalculoFerias[] GetCalculosFerias(uint idCalculo)
		{
			return GetCalculosFerias().Where(c => c.IdCalculo == idCalculo).ToArray();
		}

		public bool TemCalculosFerias(bool incluirSimulados)
		{
			return calculos.Any(c => incluirSimulados || !c.Simulado);
		}

		/// <summary>The vacations granted: the simulated ones when incluirSimulados, the others when incluirEfetivos.</summary>
		public CalculoFerias[] GetCalculosFerias(bool incluirSimulados, bool incluirEfetivos)
		{
			return GetCalculosFerias().Where(c => c.Simulado ? incluirSimulados : incluirEfetivos).ToArray();
		}

		/// <summary>Whether a vacation is granted (simulated ones when incluirSimulados); with somenteCalculados, one with its payslip calculated.</summary>
		public bool TemCalculosFerias(bool incluirSimulados, bool somenteCalculados)
		{
			return calculos.Any(c => (incluirSimulados || !c.Simulado) && (!somenteCalculados || c.IdCalculo != 0));
		}

		/// <summary>Replaces the vacations granted (a report keeps those of its period).</summary>
		public void SetCalculosFerias(CalculoFerias[] novos)
		{
			calculos.Clear();
			calculos.AddRange(novos ?? new CalculoFerias[0]);
		}

		public bool TemCalculoFerias(uint idCalculo)
		{
			return calculos.Any(c => c.IdCalculo == idCalculo);
		}

		/// <summary>Adds the vacation after the others (its Indice the next one, when it has none).</summary>
		public void AdicionaCalculoFerias(CalculoFerias calculo)
		{
			if (calculo.Indice == 0)
				calculo.Indice = calculos.Count == 0 ? 1u : calculos.Max(c => c.Indice) + 1;
			calculos.Add(calculo);
		}

		/// <summary>Puts the vacation in the place of the one with the index.</summary>
		public void AdicionaCalculoFerias(int indice, CalculoFerias calculo)
		{
			calculo.Indice = (uint)indice;
			calculos.RemoveAll(c => c.Indice == calculo.Indice);
			calculos.Add(calculo);
		}

		public void RemoveCalculoFerias(CalculoFerias calculo)
		{
			calculos.RemoveAll(c => c.Indice == calculo.Indice);
		}

		/// <summary>The days of rest and sold days granted (simulations left out).</summary>
		public decimal DiasUtilizados
		{
			get { return calculos.Where(c => !c.Simulado).Sum(c => c.DiasGozo + c.DiasAbonoPecuniario); }
		}

		public object Clone()
		{
			Ferias copia = (Ferias)MemberwiseClone();
			copia.SituacaoFerias = new SituacaoFerias { TipoSituacaoFerias = SituacaoFerias.TipoSituacaoFerias, NumeroDiasSaldo = SituacaoFerias.NumeroDiasSaldo };
			copia.calculos = calculos.Select(c => (CalculoFerias)c.Clone()).ToList();
			return copia;
		}

		public override string ToString()
		{
			return string.Format("{0:dd/MM/yyyy} a {1:dd/MM/yyyy}", InicioAquisicao, TerminoAquisicao);
		}
	}
}
