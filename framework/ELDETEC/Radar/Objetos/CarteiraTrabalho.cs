using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A work card (CTPS): its number, date of issue and the state that issued it.</summary>
	[Serializable]
	public class CarteiraTrabalho
	{
		public string Numero { get; set; } = string.Empty;

		public DateTime DataEmissao { get; set; }

		public string UF { get; set; } = string.Empty;

		public CarteiraTrabalho Copia()
		{
			return (CarteiraTrabalho)MemberwiseClone();
		}
	}
}
