using System.Collections.Generic;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which sheets' informations are read: of a calculation, of some employees, by cost centre or not.</summary>
	public class FolhaFuncionarioInfoFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();

		public uint IdCalculo { get; private set; }

		public bool SomentePorCentroCusto { get; set; }

		public bool FiltrarPorCentroCusto { get; set; }

		public void FiltraPorCalculo(Calculo calculo)
		{
			IdCalculo = calculo.Id;
		}

		public void AdicionaFuncionario(uint[] ids)
		{
			funcionarios.AddRange(ids);
		}

		public bool Atende(FolhaFuncionario folha)
		{
			return folha.IdCalculo == IdCalculo && (funcionarios.Count == 0 || funcionarios.Contains(folha.IdFuncionario))
				&& (!SomentePorCentroCusto || folha.IdCentroCusto != 0);
		}
	}
}
