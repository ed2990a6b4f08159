using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma escala de trabalho, com os dias que valem um avo de férias.
	/// </summary>
	[Serializable]
	public class Escala
	{
		public Escala()
		{
			DiasAvo = 30m / 12m;
			DiasAvoRegimeParcial = 18m / 12m;
		}

		public ushort Id { get; set; }

		public string Descricao { get; set; }

		/// <summary>As horas de um dia de trabalho.</summary>
		public decimal HorasDia { get; set; }

		public decimal DiasAvo { get; set; }

		public decimal DiasAvoRegimeParcial { get; set; }

		/// <summary>Os dias de férias que um avo vale; no regime parcial, os do regime parcial.</summary>
		public decimal DiasAvoFerias(bool regimeParcial)
		{
			return regimeParcial ? DiasAvoRegimeParcial : DiasAvo;
		}
	}
}
