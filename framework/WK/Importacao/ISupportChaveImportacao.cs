namespace WK.Importacao
{
	/// <summary>
	/// A business class whose import completes records already saved: Le finds the saved record
	/// by the key the file gives (null when there is none).
	/// </summary>
	public interface ISupportChaveImportacao
	{
		object Le(ushort chave);
	}
}
