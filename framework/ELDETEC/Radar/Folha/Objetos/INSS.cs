using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An INSS table: for the competência, in force from Vigencia, with the minimum wage of that
	/// time, the limits, the GPS due days, and its lists: the contribution brackets (by
	/// ValorLimite), the salário-família brackets (by teto) and the escala de salários-base (by
	/// class).
	/// </summary>
	[Serializable]
	public class INSS : WKObject
	{
		private List<AliquotaINSS> aliquotas = new List<AliquotaINSS>();
		private List<SalarioFamilia> salariosFamilia = new List<SalarioFamilia>();
		private List<Intersticio> intersticios = new List<Intersticio>();

		public INSS()
		{
		}

		/// <summary>A copy with lists and items of its own, so that editing it leaves the original as it was.</summary>
		public INSS(INSS outro)
		{
			Id = outro.Id;
			Competencia = outro.Competencia;
			Vigencia = outro.Vigencia;
			SalarioMinimo = outro.SalarioMinimo;
			SalarioBase = outro.SalarioBase;
			RecolhimentoMinimo = outro.RecolhimentoMinimo;
			DiaVencimentoGPS = outro.DiaVencimentoGPS;
			DiaVencimento13 = outro.DiaVencimento13;
			DiaVencimentoCarne = outro.DiaVencimentoCarne;
			AnteciparVencimentoGPS = outro.AnteciparVencimentoGPS;
			AnteciparVencimento13 = outro.AnteciparVencimento13;
			AnteciparVencimentoCarne = outro.AnteciparVencimentoCarne;
			aliquotas = outro.aliquotas.Select(a => (AliquotaINSS)a.Clone()).ToList();
			salariosFamilia = outro.salariosFamilia.Select(s => (SalarioFamilia)s.Clone()).ToList();
			intersticios = outro.intersticios.Select(i => (Intersticio)i.Clone()).ToList();
		}

		/// <summary>0 until the table is saved.</summary>
		public ushort Id { get; set; }

		public MesAno Competencia { get; set; }

		public DateTime Vigencia { get; set; }

		public decimal SalarioMinimo { get; set; }

		public decimal SalarioBase { get; set; }

		public decimal RecolhimentoMinimo { get; set; }

		public byte DiaVencimentoGPS { get; set; }

		public byte DiaVencimento13 { get; set; }

		public byte DiaVencimentoCarne { get; set; }

		/// <summary>A due day that is no working day moves to the previous one (else to the next).</summary>
		public bool AnteciparVencimentoGPS { get; set; }

		public bool AnteciparVencimento13 { get; set; }

		public bool AnteciparVencimentoCarne { get; set; }

		protected override object CloneObject()
		{
			return new INSS(this);
		}

		public AliquotaINSS[] GetAliquotas()
		{
			return aliquotas.ToArray();
		}

		/// <summary>
		/// The bracket of the pay: the first whose limit reaches it, above them all the last one
		/// (null without brackets).
		/// </summary>
		public AliquotaINSS GetAliquotaReferencia(decimal valor)
		{
			return aliquotas.FirstOrDefault(a => valor <= a.ValorLimite) ?? aliquotas.LastOrDefault();
		}

		/// <summary>
		/// Puts the bracket in place of the one at indice (a new one when indice is -1), keeping
		/// the brackets in the order of their limits; two brackets may not share a limit.
		/// </summary>
		public void AdicionaAliquota(int indice, AliquotaINSS aliquota)
		{
			if (aliquotas.Where((a, i) => i != indice).Any(a => a.ValorLimite == aliquota.ValorLimite))
				throw new WKBizException(string.Format("Já existe uma faixa com o valor limite {0}.", aliquota.ValorLimite.FormatDecimalToString()));
			Coloca(aliquotas, indice, aliquota);
			aliquotas.Sort((a, b) => a.ValorLimite.CompareTo(b.ValorLimite));
		}

		public void RemoveAliquota(int indice)
		{
			aliquotas.RemoveAt(indice);
		}

		public SalarioFamilia[] GetSalariosFamilia()
		{
			return salariosFamilia.ToArray();
		}

		/// <summary>As AdicionaAliquota, by the salary ceiling.</summary>
		public void AdicionaSalarioFamilia(int indice, SalarioFamilia salarioFamilia)
		{
			if (salariosFamilia.Where((s, i) => i != indice).Any(s => s.ValorTetoSalario == salarioFamilia.ValorTetoSalario))
				throw new WKConsistenciaException(string.Format("Já existe uma faixa com o teto salarial {0}.", salarioFamilia.ValorTetoSalario.FormatDecimalToString()));
			Coloca(salariosFamilia, indice, salarioFamilia);
			salariosFamilia.Sort((a, b) => a.ValorTetoSalario.CompareTo(b.ValorTetoSalario));
		}

		public void RemoveSalarioFamilia(int indice)
		{
			salariosFamilia.RemoveAt(indice);
		}

		public Intersticio[] GetIntersticios()
		{
			return intersticios.ToArray();
		}

		/// <summary>
		/// Puts the interval in place of the one at indice (a new one when indice is -1), in the
		/// order of the classes; one interval per class, and its salary range may not run backwards.
		/// </summary>
		public void AdicionaIntersticio(int indice, Intersticio intersticio)
		{
			if (intersticio.ClasseInicial == 0)
				throw new WKBizException("A classe inicial deve ser informada.");
			if (intersticios.Where((x, i) => i != indice).Any(x => x.ClasseInicial == intersticio.ClasseInicial))
				throw new WKBizException(string.Format("Já existe um interstício para a classe {0}.", intersticio.ClasseInicial));
			if (intersticio.SalarioBaseFinal < intersticio.SalarioBaseInicial)
				throw new WKBizException("O salário-base final não pode ser menor que o inicial.");
			Coloca(intersticios, indice, intersticio);
			intersticios.Sort((a, b) => a.ClasseInicial.CompareTo(b.ClasseInicial));
		}

		public void RemoveIntersticio(int indice)
		{
			intersticios.RemoveAt(indice);
		}

		/// <summary>
		/// The interval proposed for a new class: it starts one cent above the salary-base of the
		/// interval before it and keeps its interstícios and rate. Null when the class already has
		/// an interval or none comes before it.
		/// </summary>
		public Intersticio GeraProximoIntersticio(ushort classe)
		{
			if (intersticios.Any(i => i.ClasseInicial == classe))
				return null;
			Intersticio anterior = intersticios.LastOrDefault(i => i.ClasseInicial < classe);
			if (anterior == null)
				return null;
			decimal inicial = anterior.SalarioBaseFinal + 0.01m;
			return new Intersticio
			{
				ClasseInicial = classe,
				Intersticios = anterior.Intersticios,
				Aliquota = anterior.Aliquota,
				SalarioBaseInicial = inicial,
				SalarioBaseFinal = inicial,
				ContribuicaoInicial = Math.Round(inicial * anterior.Aliquota / 100, 2),
				ContribuicaoFinal = Math.Round(inicial * anterior.Aliquota / 100, 2)
			};
		}

		private static void Coloca<T>(List<T> lista, int indice, T item)
		{
			if (indice >= 0 && indice < lista.Count)
				lista[indice] = item;
			else
				lista.Add(item);
		}
	}
}
