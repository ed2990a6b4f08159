using System.Collections;

namespace ELDETEC.Radar.Objetos.Comparers
{
	/// <summary>
	/// Orders calculations by competência of calculation, kind of pay sheet and number; descendente
	/// puts the latest first.
	/// </summary>
	public class CalculoComparer : IComparer
	{
		private readonly bool descendente;

		public CalculoComparer(bool descendente)
		{
			this.descendente = descendente;
		}

		public int Compare(object x, object y)
		{
			Calculo a = (Calculo)x, b = (Calculo)y;
			int c = a.CompetenciaCalculo.CompareTo(b.CompetenciaCalculo);
			if (c == 0)
				c = a.TipoFolha.CompareTo(b.TipoFolha);
			if (c == 0)
				c = a.Id.CompareTo(b.Id);
			return descendente ? -c : c;
		}
	}
}
