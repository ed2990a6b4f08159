using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A union agreement of time keeping: a working day traded for a day off.</summary>
	[Serializable]
	public class ClausulaAcordoSindical : ClausulaComIncidencia
	{
		public DateTime DataAcordo { get; set; }

		public TipoMotivoAcordoSindical MotivoAcordoSindical { get; set; }

		public DateTime DiaTrabalhado { get; set; }

		public DateTime DiaFolga { get; set; }

		public bool PercentualHEOriginal { get; set; }

		public string Observacao { get; set; } = string.Empty;

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.ACORDO_SINDICAL; }
		}
	}
}
