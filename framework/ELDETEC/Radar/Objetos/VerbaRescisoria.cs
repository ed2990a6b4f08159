using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The severance rule of a motive of termination (motivosRescisao.xml, &lt;verba&gt; inside the
	/// &lt;motivo&gt;): from Inicio, for a link and kind of contract (0: any), whether the notice is
	/// indemnified or given back (reavido) to the employer.
	/// </summary>
	public class VerbaRescisoria
	{
		public DateTime Inicio { get; set; }

		public ushort Vinculo { get; set; }

		/// <summary>The kind of contract, or null for any.</summary>
		public ELDETEC.Radar.Folha.Objetos.TipoContrato? TipoContrato { get; set; }

		public bool AvisoPrevioIndenizado { get; set; }

		public bool AvisoPrevioReavido { get; set; }

		/// <summary>The code of the movement in the GFIP (I1...I5, L: the FGTS paid by GRRF).</summary>
		public string CodigoGFIP { get; set; } = string.Empty;

		/// <summary>The FGTS of the month goes with the previous month's (the GRRF pays it).</summary>
		public bool FGTSMesAnterior { get; set; }
	}
}
