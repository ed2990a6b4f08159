namespace WK.Importacao
{
	/// <summary>
	/// Implementado pelas classes de negócio que gravam registros importados.
	/// </summary>
	public interface ISupportImportacao
	{
		/// <summary>Grava o registro; um registro novo recebe seu Id no próprio objeto.</summary>
		void Grava(object registro);
	}
}
