namespace WK.Windows.Forms
{
	/// <summary>A control changed the record's values that the form shows (so it shows them again).</summary>
	public delegate void AtualizouRegistro();
}
