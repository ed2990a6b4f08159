using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The pay sheet of an employee in a calculation (by cost centre when IdCentroCusto is set).</summary>
	[Serializable]
	public class FolhaFuncionario
	{
		public uint Id { get; set; }

		public uint IdCalculo { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort IdCentroCusto { get; set; }

		public decimal TotalProventos { get; set; }

		public decimal TotalDescontos { get; set; }

		public decimal Liquido
		{
			get { return TotalProventos - TotalDescontos; }
		}
	}
}
