using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// Which benefits of employees (or their coparticipations) a search keeps: of the employees
	/// added (none: all), in force in some month from Inicio to Termino, with the card number of
	/// the holder or of a dependant (empty: any).
	/// </summary>
	public class BeneficioFuncionarioFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();

		public MesAno Inicio { get; set; } = MesAno.MinValue;

		public MesAno Termino { get; set; } = MesAno.MaxValue;

		public string NumeroCarteirinha { get; set; } = string.Empty;

		public void AdicionaFuncionario(uint id)
		{
			funcionarios.Add(id);
		}

		/// <summary>The employee is one the filter keeps.</summary>
		public bool TemFuncionario(uint id)
		{
			return funcionarios.Count == 0 || funcionarios.Contains(id);
		}
	}
}
