using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The part of a DARF of one kind: its principal, fine, interest and total.</summary>
	[Serializable]
	public class ValorDARF
	{
		public TipoDARF Tipo { get; set; }

		public decimal ValorPrincipal { get; set; }

		public decimal ValorMulta { get; set; }

		public decimal ValorJurosEncargos { get; set; }

		public decimal ValorTotal
		{
			get { return ValorPrincipal + ValorMulta + ValorJurosEncargos; }
		}
	}
}
