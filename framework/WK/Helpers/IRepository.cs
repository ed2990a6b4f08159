namespace WK.Helpers
{
	/// <summary>Reads a record by its key (null: none).</summary>
	public interface IRepository<TChave, TValor>
	{
		TValor Le(TChave chave);
	}
}
