using System;

namespace ELDETEC.Radar.Objetos
{
	public static class ConstantesDF
	{
		/// <summary>The labour reform (Lei 13.467/2017) in force.</summary>
		public static readonly DateTime REFORMA_TRABALHISTA = new DateTime(2017, 11, 11);

		/// <summary>The publication of MP 936/2020, which created the BEM agreements.</summary>
		public static readonly DateTime InicioBEM = new DateTime(2020, 4, 1);
	}
}
