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
	/// A value with several names prints as the name that Enum's binary search meets. The names
	/// stand in the order of their values, so Enum keeps their order (it sorts them, not stably,
	/// only when they are not in order), and the place met in each run depends only on how many
	/// names each value has: the names that DFFaixa prints in its messages (Editar, LimparEdicao,
	/// Incluir, Alterar, Remover; its tests check them) stand there. A name added goes into its
	/// run at a place that keeps them printing.
	/// </remarks>
	public enum TipoAcaoItensEditor
	{
		Edita = 0,
		Selecionou = 0,
		NamoroInicializacao = 0,
		Selecionar = 0,
		EdicaoInterna = 0,
		MostrarRegistro = 0,
		Mostra = 0,
		PrepararEdicao = 0,
		Selecao = 0,
		Editar = 0,
		PreInclusao = 0,
		MostrarNoControle = 0,
		CarregaParaAlterar = 0,
		CarregaObjetoEmEdicao = 0,
		EmEdicao = 0,
		PararEdicao = 0,
		Editando = 0,
		// The names the BEM collective screen uses.
		MostraDados = 0,
		// The names of FPPaj's suspension links.
		Editada = 0,
		Preencher = 1,
		RecuperaDados = 1,
		Recupera = 1,
		PegarValores = 1,
		NamoroPegaMudancas = 1,
		ModificacaoEmTransito = 1,
		Edicao = 1,
		PreInstanciacao = 1,
		ExtrairDoControle = 1,
		RecuperarItem = 1,
		Antes_EdicaoInternaConfirmada = 1,
		AlterandoRegistro = 1,
		Preparar = 1,
		SetarValorControles = 1,
		AtualizaItem = 1,
		AtualizaObjetoEmEdicao = 1,
		Recuperando = 1,
		CarregarRegistroEmEdicao = 1,
		ValoresAlterados = 1,
		GravadoComSucesso = 1,
		LimparEdicao = 1,
		Adicionou = 2,
		IncluirItem = 2,
		Adiciona = 2,
		Inclusao = 2,
		Inclui = 2,
		Adicionar = 2,
		Inserir = 2,
		AdicionandoRegistro = 2,
		Depois_EdicaoInternaConfirmado = 2,
		Incluir = 2,
		ItemAdicionado = 2,
		ButtonOK = 2,
		Aceito = 2,
		Nova = 2,
		Alteracao = 3,
		Alterou = 3,
		EdicaoIndice = 3,
		AlterarItem = 3,
		AlterarRegistro = 3,
		Alterar = 3,
		Alterado = 3,
		Altera = 3,
		Gravar = 3,
		Depois_EdicaoInternaCancelado = 3,
		ItemAlterado = 3,
		ButtonAlterar = 3,
		Alterada = 3,
		Exclusao = 4,
		Removeu = 4,
		Remover = 4,
		Remocao = 4,
		Remove = 4,
		Excluir = 4,
		ExcluirItem = 4,
		ExcluirRegistro = 4,
		Depois_ExcluirItem = 4,
		ItemRemovido = 4,
		ButtonRemover = 4,
		Cancelado = 4,
		/// <summary>A step no editor raises: a saved item's tag that asks for no change.</summary>
		Nenhuma = 100
	}
}
