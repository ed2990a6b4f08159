using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A salary floor of its kind, paid in proportion to the hours when Proporcional.</summary>
	[Serializable]
	public class ClausulaPisoSalarial : ClausulaComIncidencia
	{
		public TipoPisoSalarial TipoPisoSalarial { get; set; } = TipoPisoSalarial.Geral;

		public decimal ValorPiso { get; set; }

		public bool Proporcional { get; set; }

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.PISO; }
		}
	}
}
