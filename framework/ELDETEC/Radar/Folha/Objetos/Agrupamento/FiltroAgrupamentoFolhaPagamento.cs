using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The period chosen when a payroll group is generated (the Filtro tab); Aplica puts it in the
	/// filter of each report of the group.
	/// </summary>
	public class FiltroAgrupamentoFolhaPagamento
	{
		public FiltroAgrupamentoFolhaPagamento()
		{
			CompetenciaInicial = Competencia.MinValue;
			CompetenciaFinal = Competencia.MinValue;
		}

		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }

		/// <summary>
		/// Puts the period in the filter: its bounds (properties of type Competencia or MesAno, or DateTime
		/// named Data..., whose name ends in Inicial/Inicio or Final/Fim/Termino) take CompetenciaInicial and
		/// CompetenciaFinal (the first and the last day); a filter with no bounds takes CompetenciaInicial in
		/// its Competencia... properties. A MinValue competence leaves the filter's own value.
		/// </summary>
		public void Aplica(object filtro)
		{
			if (filtro == null)
				return;
			List<PropertyInfo> propriedades = filtro.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
					&& (p.PropertyType == typeof(Competencia) || p.PropertyType == typeof(MesAno)
						|| (p.PropertyType == typeof(DateTime) && p.Name.StartsWith("Data", StringComparison.Ordinal) && (Inicial(p) || Final(p)))))
				.ToList();
			List<PropertyInfo> limites = propriedades.Where(p => Inicial(p) || Final(p)).ToList();
			if (limites.Count == 0)
				limites = propriedades.Where(p => p.Name.StartsWith("Competencia", StringComparison.Ordinal)).ToList();
			foreach (PropertyInfo propriedade in limites)
			{
				bool final = Final(propriedade);
				Competencia competencia = final ? CompetenciaFinal : CompetenciaInicial;
				if (competencia == null || competencia == Competencia.MinValue)
					continue;
				if (propriedade.PropertyType == typeof(Competencia))
					propriedade.SetValue(filtro, competencia, null);
				else if (propriedade.PropertyType == typeof(MesAno))
					propriedade.SetValue(filtro, competencia.ParaMesAno(), null);
				else
					propriedade.SetValue(filtro, final ? competencia.DataFinal : competencia.DataInicial, null);
			}
		}

		private static bool Inicial(PropertyInfo propriedade)
		{
			return propriedade.Name.EndsWith("Inicial", StringComparison.Ordinal) || propriedade.Name.EndsWith("Inicio", StringComparison.Ordinal);
		}

		private static bool Final(PropertyInfo propriedade)
		{
			return propriedade.Name.EndsWith("Final", StringComparison.Ordinal) || propriedade.Name.EndsWith("Fim", StringComparison.Ordinal)
				|| propriedade.Name.EndsWith("Termino", StringComparison.Ordinal);
		}
	}
}
