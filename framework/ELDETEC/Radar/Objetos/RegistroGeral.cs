using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An identity card (RG): its number, date of issue, issuing body and its state.</summary>
	[Serializable]
	public class RegistroGeral
	{
		public string Numero { get; set; } = string.Empty;

		public DateTime DataEmissao { get; set; }

		public string OrgaoEmissor { get; set; } = string.Empty;

		public string UF { get; set; } = string.Empty;

		public RegistroGeral Copia()
		{
			return (RegistroGeral)MemberwiseClone();
		}
	}
}
