namespace WK.Windows.Forms
{
	/// <summary>
	/// The steps of an ItensEditor, in the order it raises them.
	/// </summary>
	public enum TipoAcaoItensEditor
	{
		/// <summary>Show ObjetoEmEdicao in the fields: the item chosen in the grid, or a new one.</summary>
		Editar,
		/// <summary>Copy the fields into ObjetoEmEdicao, a new item, before Incluir or Alterar.</summary>
		LimparEdicao,
		/// <summary>Add ObjetoEmEdicao to the list.</summary>
		Incluir,
		/// <summary>Put ObjetoEmEdicao in place of the item at ItemIndex.</summary>
		Alterar,
		/// <summary>Take the item at ItemIndex (ObjetoEmEdicao) out of the list.</summary>
		Remover,
		// The same steps under the names of the older editors.
		Edita = Editar,
		PreInclusao = Editar,
		Edicao = LimparEdicao,
		PreInstanciacao = LimparEdicao,
		Inclusao = Incluir,
		Alteracao = Alterar,
		EdicaoIndice = Alterar,
		Exclusao = Remover,
		MostrarNoControle = Editar,
		ExtrairDoControle = LimparEdicao,
		RecuperarItem = LimparEdicao,
		Adicionar = Incluir,
		Inserir = Incluir,
		AlterarItem = Alterar,
		Remocao = Remover,
		ExcluirItem = Remover,
		/// <summary>A step no editor raises: a saved item's tag that asks for no change.</summary>
		Nenhuma = 100
	}
}
