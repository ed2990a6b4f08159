using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Which employees' results a search returns: those of the calculations of a month from
	/// MesAnoInicial to MesAnoFinal, of the calculations added (none added: all) and of the
	/// employees added (none added: all).
	/// </summary>
	public class CalculoValeTransporteFuncionarioFiltro
	{
		private readonly List<uint> calculos = new List<uint>();
		private readonly List<uint> funcionarios = new List<uint>();

		public MesAno MesAnoInicial { get; set; } = MesAno.MinValue;

		public MesAno MesAnoFinal { get; set; } = MesAno.MaxValue;

		public void AdicionaCalculoValeTransporte(uint idCalculo)
		{
			if (!calculos.Contains(idCalculo))
				calculos.Add(idCalculo);
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			if (!funcionarios.Contains(idFuncionario))
				funcionarios.Add(idFuncionario);
		}

		public bool Atende(CalculoValeTransporte calculo)
		{
			return calculo.MesAno >= MesAnoInicial && calculo.MesAno <= MesAnoFinal
				&& (calculos.Count == 0 || calculos.Contains(calculo.Id));
		}

		public bool Atende(CalculoValeTransporteFuncionario calculoFuncionario)
		{
			return funcionarios.Count == 0 || funcionarios.Contains(calculoFuncionario.IdFuncionario);
		}
	}
}
