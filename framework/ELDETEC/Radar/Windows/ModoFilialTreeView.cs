namespace ELDETEC.Radar.Windows
{
	/// <summary>What a FilialTreeView lists: every branch, or only the head offices (matrizes).</summary>
	public enum ModoFilialTreeView
	{
		Filial = 0,
		Matriz = 1
	}
}
