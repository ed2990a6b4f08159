namespace WK
{
	/// <summary>Receives the occurrences that a process gathered.</summary>
	public delegate void OcorrenciasEventHandler(OcorrenciasEventArgs e);
}
