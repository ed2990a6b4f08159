using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which vacation periods a search returns: those of the employees added (all without any).</summary>
	public class FeriasFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		public bool Atende(Ferias ferias)
		{
			return funcionarios.Count == 0 || funcionarios.Contains(ferias.IdFuncionario);
		}
	}
}
