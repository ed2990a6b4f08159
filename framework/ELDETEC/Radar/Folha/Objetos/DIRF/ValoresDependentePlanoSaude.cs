using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos.DIRF
{
	/// <summary>
	/// The health plan amounts of a month (or of the whole year, MesDIRF.AnoBase): what the payroll
	/// charged the employee (TotalEmpregado) and what the dependants paid of it (Valores).
	/// </summary>
	[Serializable]
	public class ValoresDependentePlanoSaude
	{
		public ValoresDependentePlanoSaude()
		{
		}

		public ValoresDependentePlanoSaude(MesDIRF mes, decimal totalEmpregado)
		{
			Mes = mes;
			TotalEmpregado = totalEmpregado;
		}

		public MesDIRF Mes { get; set; }

		public decimal TotalEmpregado { get; set; }

		public List<ValorDependentePlanoSaude> Valores { get; set; } = new List<ValorDependentePlanoSaude>();

		public decimal TotalDependentes
		{
			get { return Valores.Sum(v => v.Valor); }
		}

		public ValoresDependentePlanoSaude Copia()
		{
			ValoresDependentePlanoSaude copia = new ValoresDependentePlanoSaude(Mes, TotalEmpregado);
			copia.Valores = Valores.Select(v => (ValorDependentePlanoSaude)v.Clone()).ToList();
			return copia;
		}
	}
}
