using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>What picks the severance rule of a termination (MotivoRescisaoBiz.BuscaVerbaRescisoria).</summary>
	public class VerbaRescisoriaFiltro
	{
		public ushort CodigoMotivo { get; set; }

		public DateTime DataDemissao { get; set; }

		public DateTime DataAdmissao { get; set; }

		public ushort Vinculo { get; set; }

		public ELDETEC.Radar.Folha.Objetos.TipoContrato TipoContrato { get; set; }

		public bool ClausulaAssecuratoria { get; set; }

		/// <summary>Why an apprentice's contract ended early (none for the others).</summary>
		public ELDETEC.Radar.Folha.Objetos.CausaRescisaoAprendiz CausaRescisaoAprendiz { get; set; }
	}
}
