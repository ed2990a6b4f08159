using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>An age band of a health plan's period and its value.</summary>
	public class PlanoSaudeFaixa : WKObject
	{
		public byte IdadeInicial { get; set; }

		/// <summary>The last age of the band; 0 has no end.</summary>
		public byte IdadeFinal { get; set; }

		public decimal Valor { get; set; }

		/// <summary>The band as the grid shows it ("19 a 23 anos", "59 anos ou mais").</summary>
		public string Faixa
		{
			get { return IdadeFinal == 0 ? IdadeInicial + " anos ou mais" : IdadeInicial + " a " + IdadeFinal + " anos"; }
		}
	}
}
