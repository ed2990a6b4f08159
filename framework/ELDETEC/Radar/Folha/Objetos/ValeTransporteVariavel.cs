/*
 * A vale-transporte with a separate quantity for each day, Monday to Sunday; its kind is Variavel,
 * and cloning copies the base fields and all seven quantities through the copy constructor.
 */
using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Um vale-transporte com uma quantidade para cada dia da semana.</summary>
	[Serializable]
	public class ValeTransporteVariavel : ValeTransporte
	{
		public ValeTransporteVariavel()
		{
		}

		/// <summary>
		/// The base constructor copies the line, validity, trecho and collective posting first,
		/// then each day count is copied here.
		/// </summary>
		public ValeTransporteVariavel(ValeTransporteVariavel outro)
			: base(outro)
		{
			QuantidadeSegunda = outro.QuantidadeSegunda;
			QuantidadeTerca = outro.QuantidadeTerca;
			QuantidadeQuarta = outro.QuantidadeQuarta;
			QuantidadeQuinta = outro.QuantidadeQuinta;
			QuantidadeSexta = outro.QuantidadeSexta;
			QuantidadeSabado = outro.QuantidadeSabado;
			QuantidadeDomingo = outro.QuantidadeDomingo;
		}

		public ushort QuantidadeSegunda { get; set; }

		public ushort QuantidadeTerca { get; set; }

		public ushort QuantidadeQuarta { get; set; }

		public ushort QuantidadeQuinta { get; set; }

		public ushort QuantidadeSexta { get; set; }

		public ushort QuantidadeSabado { get; set; }

		public ushort QuantidadeDomingo { get; set; }

		public override TipoLancamentoValeTransporte GetTipoLancamentoValeTransporte()
		{
			return TipoLancamentoValeTransporte.Variavel;
		}

		/// <summary>
		/// A new day field must also be copied in the copy constructor, or clones lose it.
		/// </summary>
		protected override object CloneObject()
		{
			return new ValeTransporteVariavel(this);
		}
	}
}
