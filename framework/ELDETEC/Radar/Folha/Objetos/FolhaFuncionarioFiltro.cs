using System.Collections.Generic;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Which pay sheets a search takes: those of the calculations and employees given (none: all),
	/// the sheets by cost centre only with IncluirCentroCusto, and only those with FiltrarPorCentroCusto.
	/// </summary>
	public class FolhaFuncionarioFiltro
	{
		private readonly List<uint> calculos = new List<uint>();
		private readonly List<uint> funcionarios = new List<uint>();

		public bool IncluirCentroCusto { get; set; }

		/// <summary>The range of the calculations' competência (MinValue: open), checked by AtendeCompetencia.</summary>
		public WK.Competencia CompetenciaInicial { get; set; } = WK.Competencia.MinValue;

		public WK.Competencia CompetenciaFinal { get; set; } = WK.Competencia.MinValue;

		public void AdicionaCalculo(uint idCalculo)
		{
			if (!calculos.Contains(idCalculo))
				calculos.Add(idCalculo);
		}

		public bool AtendeCompetencia(WK.Competencia competencia)
		{
			return (CompetenciaInicial == null || CompetenciaInicial == WK.Competencia.MinValue || competencia >= CompetenciaInicial)
				&& (CompetenciaFinal == null || CompetenciaFinal == WK.Competencia.MinValue || competencia <= CompetenciaFinal);
		}

		public bool FiltrarPorCentroCusto { get; set; }

		public void FiltraPorCalculo(Calculo calculo)
		{
			if (!calculos.Contains(calculo.Id))
				calculos.Add(calculo.Id);
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			if (!funcionarios.Contains(idFuncionario))
				funcionarios.Add(idFuncionario);
		}

		public bool Atende(FolhaFuncionario folha)
		{
			if (calculos.Count != 0 && !calculos.Contains(folha.IdCalculo))
				return false;
			if (funcionarios.Count != 0 && !funcionarios.Contains(folha.IdFuncionario))
				return false;
			if (folha.IdCentroCusto == 0)
				return !FiltrarPorCentroCusto;
			return IncluirCentroCusto || FiltrarPorCentroCusto;
		}
	}
}
