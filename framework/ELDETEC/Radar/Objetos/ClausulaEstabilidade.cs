/*
 * A stability clause whose CloneObject adds a new Estabilidade with the same kind, period, minimum
 * time and days to the incidence copy, so editing a copied clause leaves the original's stability
 * unchanged.
 */
using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A job stability granted after a situation (a leave), as Estabilidade sets it.</summary>
	[Serializable]
	public class ClausulaEstabilidade : ClausulaComIncidencia
	{
		public ushort IdSituacao { get; set; }

		public Estabilidade Estabilidade { get; set; } = new Estabilidade();

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.ESTABILIDADE; }
		}

		protected override object CloneObject()
		{
			ClausulaEstabilidade copia = (ClausulaEstabilidade)base.CloneObject();
			// Any Estabilidade field not listed here keeps its default in the copy.
			copia.Estabilidade = new Estabilidade { TipoEstabilidade = Estabilidade.TipoEstabilidade, TipoPeriodo = Estabilidade.TipoPeriodo, TempoMinimo = Estabilidade.TempoMinimo, QtdeDias = Estabilidade.QtdeDias };
			return copia;
		}
	}
}
