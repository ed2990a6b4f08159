using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Edits the items of a list shown in a grid with Adicionar, Alterar and Remover buttons; the
	/// form does the work in its Acao handler (see TipoAcaoItensEditor). Choosing a row shows its
	/// item (Editar); Adicionar and Alterar first have the fields copied into a new item of
	/// TipoDadoEdicao (for Alterar, a clone of the chosen item when it is cloneable) (LimparEdicao), then ask to add it (Incluir) or to put it in place of the
	/// chosen one (Alterar); Remover asks to take the chosen one out. OnInclusao starts a new item.
	/// </summary>
	public class ItensEditor : Component
	{
		private Button adicionarButton;
		private Button alterarButton;
		private Button removerButton;
		private WKGrid grid;
		// The grid index of the item shown (-1: a new item) and the control of the step under way.
		private int indiceEmEdicao = -1;
		private Control origem;
		// The new item that Editar showed, which Adicionar takes (once) so that what was set on it
		// while shown (values of a dialog) is kept.
		private object novoEmEdicao;

		public ItensEditor()
		{
		}

		/// <summary>An editor of items of the type.</summary>
		public ItensEditor(Type tipoDadoEdicao)
		{
			TipoDadoEdicao = tipoDadoEdicao;
		}

		public event ItensEditorEventHandler Acao;

		/// <summary>The type of the items; a new one is made for each item entered.</summary>
		public Type TipoDadoEdicao { get; set; }

		private object objetoEmEdicao;

		/// <summary>
		/// The item shown in the fields: the one chosen in the grid, or the new one. Set by the
		/// form (an item a dialog changed), it is shown in its place (Editar) at the same index.
		/// </summary>
		[Browsable(false)]
		public object ObjetoEmEdicao
		{
			get { return objetoEmEdicao; }
			set
			{
				if (indiceEmEdicao < 0)
					novoEmEdicao = value;
				Mostra(value, indiceEmEdicao);
			}
		}

		/// <summary>No item of the list is chosen: Adicionar adds a new one.</summary>
		[Browsable(false)]
		public bool EmInclusao
		{
			get { return indiceEmEdicao < 0; }
		}

		/// <summary>True while the fields are being filled from an item (the Editar step).</summary>
		[Browsable(false)]
		public bool EstaMostrandoRegistro { get; private set; }

		public Button AdicionarButton
		{
			get { return adicionarButton; }
			set { TrocaBotao(ref adicionarButton, value, OnAdicionar); }
		}

		public Button AlterarButton
		{
			get { return alterarButton; }
			set { TrocaBotao(ref alterarButton, value, OnAlterar); }
		}

		public Button RemoverButton
		{
			get { return removerButton; }
			set { TrocaBotao(ref removerButton, value, OnRemover); }
		}

		/// <summary>The grid that shows the items (its DataSource is the list).</summary>
		public WKGrid Grid
		{
			get { return grid; }
			set
			{
				if (grid != null)
					grid.GridControl.SelecaoAlterada -= OnSelecaoAlterada;
				grid = value;
				if (grid != null)
					grid.GridControl.SelecaoAlterada += OnSelecaoAlterada;
				AtualizaBotoes();
			}
		}

		/// <summary>
		/// Starts a new item: no row chosen, and a new item of TipoDadoEdicao shown (Editar). The
		/// buttons are set before the item is shown, so what the Editar step sets on them stands.
		/// </summary>
		public void OnInclusao()
		{
			indiceEmEdicao = -1;
			if (grid != null)
				grid.GridControl.Seleciona(new ArrayList());
			AtualizaBotoes();
			if (TipoDadoEdicao != null)
				Mostra(novoEmEdicao = NovoItem(), -1);
		}

		/// <summary>Chooses the item's row and shows the item (Editar).</summary>
		public void EditaItem(object item)
		{
			int indice = Itens == null ? -1 : Itens.IndexOf(item);
			if (indice < 0)
				return;
			grid.GridControl.Seleciona(new ArrayList { item });
			Edita(indice);
		}

		/// <summary>Alterar and Remover are enabled while a listed item is shown.</summary>
		public void AtualizaBotoes()
		{
			bool escolhido = indiceEmEdicao >= 0 && Itens != null && indiceEmEdicao < Itens.Count;
			if (!escolhido)
				indiceEmEdicao = -1;
			if (adicionarButton != null)
				adicionarButton.Enabled = !readOnly && podeAdicionar;
			if (alterarButton != null)
				alterarButton.Enabled = escolhido && !readOnly && podeAlterar;
			if (removerButton != null)
				removerButton.Enabled = escolhido && !readOnly;
		}

		private bool readOnly;
		private bool podeAdicionar = true;
		private bool podeAlterar = true;

		/// <summary>While false Adicionar is off (Alterar and Remover follow their own rules).</summary>
		public bool PodeAdicionar
		{
			get { return podeAdicionar; }
			set
			{
				podeAdicionar = value;
				AtualizaBotoes();
			}
		}

		/// <summary>While false Alterar is off.</summary>
		public bool PodeAlterar
		{
			get { return podeAlterar; }
			set
			{
				podeAlterar = value;
				AtualizaBotoes();
			}
		}

		/// <summary>While true the items are only shown: the buttons are off.</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				AtualizaBotoes();
			}
		}

		private IList Itens
		{
			get { return grid == null ? null : grid.DataSource; }
		}

		private void Edita(int indice)
		{
			indiceEmEdicao = indice;
			AtualizaBotoes();
			Mostra(Itens[indice], indice);
		}

		private object NovoItem()
		{
			if (TipoDadoEdicao == null)
				throw new InvalidOperationException("ItensEditor sem TipoDadoEdicao.");
			return Activator.CreateInstance(TipoDadoEdicao);
		}

		private object Dispara(TipoAcaoItensEditor acao, object item, int indice)
		{
			ItensEditorEventArgs args = new ItensEditorEventArgs(acao, item, indice, origem);
			if (Acao != null)
				Acao(this, args);
			return args.ObjetoEmEdicao;
		}

		private void Mostra(object item, int indice)
		{
			objetoEmEdicao = item;
			EstaMostrandoRegistro = true;
			try
			{
				Dispara(TipoAcaoItensEditor.Editar, item, indice);
			}
			finally
			{
				EstaMostrandoRegistro = false;
			}
		}

		/// <summary>Runs a step started by a control, which the steps it leads to also see.</summary>
		private void Executa(Control controle, Action passo)
		{
			Control anterior = origem;
			origem = controle;
			try
			{
				passo();
			}
			finally
			{
				origem = anterior;
			}
		}

		private void OnSelecaoAlterada(object sender, EventArgs e)
		{
			IList itens = Itens;
			object escolhido = grid.GridControl.ItensSelecionados().Find(i => itens != null && itens.Contains(i));
			if (escolhido != null)
				Executa(grid, () => Edita(itens.IndexOf(escolhido)));
		}

		private void OnAdicionar(object sender, EventArgs e)
		{
			Executa((Control)sender, () =>
			{
				object novo = novoEmEdicao ?? NovoItem();
				novoEmEdicao = null;
				// Once the shown one was taken (an Adicionar refused), the new item is the one in edition.
				objetoEmEdicao = novo;
				novo = Dispara(TipoAcaoItensEditor.LimparEdicao, novo, -1);
				Dispara(TipoAcaoItensEditor.Incluir, novo, -1);
			});
		}

		private void OnAlterar(object sender, EventArgs e)
		{
			if (indiceEmEdicao < 0)
				return;
			int indice = indiceEmEdicao;
			Executa((Control)sender, () =>
			{
				// A cloneable item is changed in a copy, so what the fields do not show is kept.
				ICloneable clonavel = Itens[indice] as ICloneable;
				object novo = clonavel != null ? clonavel.Clone() : NovoItem();
				novo = Dispara(TipoAcaoItensEditor.LimparEdicao, novo, indice);
				Dispara(TipoAcaoItensEditor.Alterar, novo, indice);
			});
		}

		private void OnRemover(object sender, EventArgs e)
		{
			if (indiceEmEdicao < 0)
				return;
			int indice = indiceEmEdicao;
			Executa((Control)sender, () => Dispara(TipoAcaoItensEditor.Remover, Itens[indice], indice));
		}

		private void TrocaBotao(ref Button campo, Button novo, EventHandler clique)
		{
			if (campo != null)
				campo.Click -= clique;
			campo = novo;
			if (campo != null)
				campo.Click += clique;
			AtualizaBotoes();
		}
	}
}
