using System;

namespace ELDETEC.Radar.Folha.Objetos.DIRF
{
	/// <summary>The amount of a health plan that a dependant of the employee paid (Id: the dependant's id).</summary>
	[Serializable]
	public class ValorDependentePlanoSaude : ICloneable
	{
		public ValorDependentePlanoSaude()
		{
		}

		public ValorDependentePlanoSaude(uint id, decimal valor)
		{
			Id = id;
			Valor = valor;
		}

		public uint Id { get; set; }

		public decimal Valor { get; set; }

		public object Clone()
		{
			return new ValorDependentePlanoSaude(Id, Valor);
		}
	}
}
