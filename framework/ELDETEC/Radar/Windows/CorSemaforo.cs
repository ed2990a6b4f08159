namespace ELDETEC.Radar.Windows
{
	/// <summary>The light of the status bar: whether the module is busy.</summary>
	public enum CorSemaforo
	{
		Verde,
		Amarelo,
		Vermelho,
		Yellow = Amarelo
	}
}
