using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Days of notice of its kind beyond the law's.</summary>
	[Serializable]
	public class ClausulaAvisoPrevio : ClausulaComIncidencia
	{
		public TipoAvisoPrevioClausula TipoAvisoPrevio { get; set; }

		public ushort QuantidadeDiasAvisoPrevio { get; set; }

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.AVISO_PREVIO; }
		}
	}
}
