using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A period (vigência, months) in which the construction sites (cost centres) of a branch stay
	/// out of the payroll tax relief.
	/// </summary>
	public class DesoneracaoObra
	{
		public uint Id { get; set; }

		public MesAno InicioVigencia { get; set; }

		public MesAno TerminoVigencia { get; set; }

		private List<ushort> centrosCusto = new List<ushort>();

		public List<ushort> CentrosCusto
		{
			get { return centrosCusto; }
			set { centrosCusto = value ?? new List<ushort>(); }
		}

		/// <summary>Changed on the screen since it was read (saved again with its branch).</summary>
		public bool Editada { get; set; }
	}
}
