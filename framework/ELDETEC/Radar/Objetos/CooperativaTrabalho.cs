using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A third party that is a work cooperative: ValorBrutoConsiderar is the part (a factor, 1 for
	/// all) of the gross value of its invoices that the INSS base takes.
	/// </summary>
	[Serializable]
	public class CooperativaTrabalho : Terceiro
	{
		public CooperativaTrabalho()
		{
			Caracteristica = TipoTerceiro.CooperativaTrabalho;
		}

		public decimal ValorBrutoConsiderar { get; set; } = 1m;
	}
}
