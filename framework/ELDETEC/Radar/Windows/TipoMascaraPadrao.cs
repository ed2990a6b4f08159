namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The ready masks of MascaraTextBox; with Nenhuma or Livre the box uses the Mascara given.
	/// </summary>
	public enum TipoMascaraPadrao
	{
		Nenhuma,
		Livre,
		CNPJ,
		CPF,
		PIS,
		/// <summary>A máscara do NIT/PIS/PASEP (a do PIS).</summary>
		PISPASEPNITCNS = PIS
	}
}
