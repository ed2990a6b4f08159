namespace WK
{
	/// <summary>A test that tells the records kept (an export's records, a search's results).</summary>
	public interface IFiltro
	{
		bool EhValido(object obj);
	}
}
