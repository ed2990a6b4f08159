namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What the screen asks for a motive of termination: the previous month's FGTS, the GRRF value, the FGTS balance and the notice days.</summary>
	public class ValidacaoRescisao
	{
		public bool FGTSMesAnterior { get; set; }

		public bool ValorGRRF { get; set; }

		public bool SaldoParaFinsRescisorios { get; set; }

		/// <summary>The notice days are asked (0: the motive has none).</summary>
		public ushort DiasAvisoPrevio { get; set; } = 1;
	}
}
