namespace WK.Windows.Forms
{
	/// <summary>A filter control that says whether what it holds is valid (showing why not).</summary>
	public interface IControleValidavel
	{
		bool ControleValido { get; }
	}
}
