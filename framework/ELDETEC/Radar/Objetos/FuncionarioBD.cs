using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An employee as the data layer keeps it: what depends on a date is read through it.</summary>
	[System.Serializable] // passed to and from the data services that RadarRemotoService publishes
	public abstract class FuncionarioBD : WK.Objetos.Pessoa
	{
		/// <summary>The cost centre the employee is allocated to on the date (0: none).</summary>
		public abstract ushort GetCentroCusto(DateTime data);
	}
}
