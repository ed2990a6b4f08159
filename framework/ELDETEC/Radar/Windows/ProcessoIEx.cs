namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The process (screen) whose records take extra fields (informações extras).
	/// </summary>
	public enum ProcessoIEx
	{
		Eventos,
		TransferenciaSemOnus,
		FolhaPagamento // the payments to third parties (FPPag)
	}
}
