namespace ELDETEC.Radar
{
	/// <summary>
	/// The records that a company keeps in its shared base (AbreEmpresaResult.BaseCompartilhada).
	/// </summary>
	public class CompartilhamentoFilial
	{
		public bool CompartilhaSituacoes;
	}
}
