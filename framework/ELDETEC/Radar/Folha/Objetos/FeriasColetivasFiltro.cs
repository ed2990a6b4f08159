using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which collective vacations a search returns: those whose calculation month falls between the two months (both included).</summary>
	public class FeriasColetivasFiltro
	{
		public MesAno InicioFerias { get; set; }

		public MesAno TerminoFerias { get; set; }
	}
}
