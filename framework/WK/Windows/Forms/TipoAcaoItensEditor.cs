namespace WK.Windows.Forms
{
	/// <summary>
	/// The steps of an ItensEditor, in the order it raises them: Editar (show ObjetoEmEdicao in
	/// the fields: the item chosen in the grid, or a new one), LimparEdicao (copy the fields into
	/// ObjetoEmEdicao, a new item, before Incluir or Alterar), Incluir (add it to the list),
	/// Alterar (put it in place of the item at ItemIndex), Remover (take the item at ItemIndex
	/// out). The other names are the same steps as the older editors call them.
	/// </summary>
	/// <remarks>
	/// A value with several names prints as the name that Enum's binary search over the
	/// declaration order meets; each run below keeps its first name there, as DFFaixa prints the
	/// step in its messages. A name added moves those places (DFFaixa's tests check them).
	/// </remarks>
	public enum TipoAcaoItensEditor
	{
		Edita = 0,
		Editar = 0,
		PreInclusao = 0,
		MostrarNoControle = 0,
		LimparEdicao = 1,
		Edicao = 1,
		PreInstanciacao = 1,
		ExtrairDoControle = 1,
		RecuperarItem = 1,
		Inclusao = 2,
		Incluir = 2,
		Adicionar = 2,
		Inserir = 2,
		Alteracao = 3,
		EdicaoIndice = 3,
		AlterarItem = 3,
		Alterar = 3,
		Exclusao = 4,
		Remocao = 4,
		Remover = 4,
		ExcluirItem = 4,
		/// <summary>A step no editor raises: a saved item's tag that asks for no change.</summary>
		Nenhuma = 100
	}
}
