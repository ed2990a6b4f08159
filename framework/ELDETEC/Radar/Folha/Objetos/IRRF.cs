using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An income-tax (IRRF) table: for the competência, in force from Vigencia, with its brackets
	/// (AliquotasIR, and AliquotasPLR for profit sharing), the deductions, the minimum amounts
	/// collected and the DARF due day: the last day of the DecendioVencimento-th ten days of the
	/// month, moved to the previous working day (AnteciparVencimento) or the next one.
	/// </summary>
	[Serializable]
	public class IRRF : WKObject
	{
		/// <summary>The brackets of one table, in the order of their limits.</summary>
		[Serializable]
		public class AliquotasIRRF
		{
			private List<AliquotaIR> aliquotas = new List<AliquotaIR>();

			public AliquotasIRRF()
			{
			}

			/// <summary>A copy with brackets of its own.</summary>
			public AliquotasIRRF(AliquotasIRRF outras)
			{
				SetAliquotas(outras.GetAliquotas());
			}

			public AliquotaIR[] GetAliquotas()
			{
				return aliquotas.ToArray();
			}

			/// <summary>The brackets become copies of those given.</summary>
			public void SetAliquotas(AliquotaIR[] novas)
			{
				aliquotas = novas.Select(a => (AliquotaIR)a.Clone()).OrderBy(a => a.ValorLimite).ToList();
			}

			/// <summary>
			/// Puts the bracket in place of the one at indice (a new one when indice is -1), in the
			/// order of the limits; two brackets may not share a limit.
			/// </summary>
			public void AdicionaAliquota(int indice, AliquotaIR aliquota)
			{
				if (aliquotas.Where((a, i) => i != indice).Any(a => a.ValorLimite == aliquota.ValorLimite))
					throw new WKBizException(string.Format("Já existe uma faixa com o valor limite {0}.", aliquota.ValorLimite.FormatDecimalToString()));
				if (indice >= 0 && indice < aliquotas.Count)
					aliquotas[indice] = aliquota;
				else
					aliquotas.Add(aliquota);
				aliquotas.Sort((a, b) => a.ValorLimite.CompareTo(b.ValorLimite));
			}

			public void RemoveAliquota(int indice)
			{
				aliquotas.RemoveAt(indice);
			}
		}

		public IRRF()
		{
			AliquotasIR = new AliquotasIRRF();
			AliquotasPLR = new AliquotasIRRF();
			DecendioVencimento = 1;
		}

		/// <summary>A copy with brackets of its own, so that editing it leaves the original as it was.</summary>
		public IRRF(IRRF outro)
		{
			Id = outro.Id;
			Competencia = outro.Competencia;
			Vigencia = outro.Vigencia;
			DeducaoDependente = outro.DeducaoDependente;
			DeducaoAposentado65anos = outro.DeducaoAposentado65anos;
			DescontoMinimo = outro.DescontoMinimo;
			DescontoMinimo13 = outro.DescontoMinimo13;
			DecendioVencimento = outro.DecendioVencimento;
			AnteciparVencimento = outro.AnteciparVencimento;
			AliquotasIR = new AliquotasIRRF(outro.AliquotasIR);
			AliquotasPLR = new AliquotasIRRF(outro.AliquotasPLR);
		}

		/// <summary>0 until the table is saved.</summary>
		public ushort Id { get; set; }

		public MesAno Competencia { get; set; }

		public DateTime Vigencia { get; set; }

		public decimal DeducaoDependente { get; set; }

		public decimal DeducaoAposentado65anos { get; set; }

		/// <summary>The least tax collected (below it nothing is withheld), and the same for the 13th salary.</summary>
		public decimal DescontoMinimo { get; set; }

		public decimal DescontoMinimo13 { get; set; }

		/// <summary>1, 2 or 3.</summary>
		public byte DecendioVencimento { get; set; }

		public bool AnteciparVencimento { get; set; }

		public AliquotasIRRF AliquotasIR { get; private set; }

		public AliquotasIRRF AliquotasPLR { get; private set; }

		/// <summary>
		/// The bracket of the value: the first whose limit reaches it, else the last; the brackets of
		/// the IR (AliquotasIR) for the withdrawals of a period and for every other accumulator.
		/// </summary>
		public AliquotaIR GetAliquotaReferencia(decimal valor, ELDETEC.Radar.Objetos.TipoAcumulador tipoAcumulador)
		{
			AliquotaIR[] faixas = AliquotasIR.GetAliquotas();
			return faixas.FirstOrDefault(a => valor <= a.ValorLimite) ?? faixas.LastOrDefault();
		}

		protected override object CloneObject()
		{
			return new IRRF(this);
		}
	}
}
