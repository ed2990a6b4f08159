using System.ComponentModel;

namespace ELDETEC.Radar.Relatorio.Leiaute
{
	/// <summary>The fixed header lines that documents print over their pages (GetDescricao: the text).</summary>
	public enum CabecalhoFixo
	{
		/// <summary>A simulated termination: its documents are no real ones.</summary>
		[Description("*** SIMULAÇÃO - SEM VALOR LEGAL ***")]
		RescisaoPreview = 1
	}
}
