using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos.DIRF
{
	/// <summary>
	/// The amounts of one health plan operator (a PlanoSaude third party) in an employee's year:
	/// per month and for the whole year (MesDIRF.AnoBase), the employee's total and the
	/// dependants' amounts, entered for the year or per month (TipoLancamento).
	/// </summary>
	[Serializable]
	public class ValoresTerceiroPlanoSaude
	{
		public uint IdTerceiro { get; set; }

		public TipoLancamentoPlanoSaude TipoLancamento { get; set; }

		public Dictionary<MesDIRF, ValoresDependentePlanoSaude> ValoresDependentes { get; set; } = new Dictionary<MesDIRF, ValoresDependentePlanoSaude>();

		/// <summary>What the payroll charged the employee in the year.</summary>
		public decimal TotalEmpregado
		{
			get
			{
				ValoresDependentePlanoSaude ano;
				return ValoresDependentes.TryGetValue(MesDIRF.AnoBase, out ano) ? ano.TotalEmpregado : 0;
			}
		}

		/// <summary>The dependants' amounts entered in the way of TipoLancamento: the months' sum, or the year's.</summary>
		public decimal TotalDependentes
		{
			get
			{
				if (TipoLancamento == TipoLancamentoPlanoSaude.PorCompetencia)
					return ValoresDependentes.Values.Where(v => v.Mes != MesDIRF.AnoBase).Sum(v => v.TotalDependentes);
				ValoresDependentePlanoSaude ano;
				return ValoresDependentes.TryGetValue(MesDIRF.AnoBase, out ano) ? ano.TotalDependentes : 0;
			}
		}

		/// <summary>Adds the amount to the employee's total of the month (kept with its dependants' amounts).</summary>
		public void SetValoresEmpregado(MesDIRF mes, decimal valor)
		{
			ValoresDependentePlanoSaude valores;
			if (!ValoresDependentes.TryGetValue(mes, out valores))
				ValoresDependentes[mes] = valores = new ValoresDependentePlanoSaude(mes, 0);
			valores.TotalEmpregado += valor;
		}

		public ValoresTerceiroPlanoSaude Copia()
		{
			ValoresTerceiroPlanoSaude copia = new ValoresTerceiroPlanoSaude { IdTerceiro = IdTerceiro, TipoLancamento = TipoLancamento };
			foreach (KeyValuePair<MesDIRF, ValoresDependentePlanoSaude> par in ValoresDependentes)
				copia.ValoresDependentes[par.Key] = par.Value.Copia();
			return copia;
		}
	}
}
