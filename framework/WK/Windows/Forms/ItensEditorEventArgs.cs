using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public delegate void ItensEditorEventHandler(object source, ItensEditorEventArgs e);

	/// <summary>
	/// One step of an ItensEditor: what to do (Acao), on which item (ObjetoEmEdicao, ItemIndex in
	/// the grid's list, -1 for a new item) and the control that started it (a button, the grid, or
	/// null when the form called the editor).
	/// </summary>
	public class ItensEditorEventArgs : EventArgs
	{
		public ItensEditorEventArgs(TipoAcaoItensEditor acao, object objetoEmEdicao, int itemIndex, Control controleOrigem)
		{
			Acao = acao;
			ObjetoEmEdicao = objetoEmEdicao;
			ItemIndex = itemIndex;
			ControleOrigem = controleOrigem;
		}

		/// <summary>A step the form runs itself, with the item, the control and the index in the order the older editors give them.</summary>
		public ItensEditorEventArgs(object objetoEmEdicao, TipoAcaoItensEditor acao, Control controleOrigem, int itemIndex)
			: this(acao, objetoEmEdicao, itemIndex, controleOrigem)
		{
		}

		public TipoAcaoItensEditor Acao { get; private set; }

		/// <summary>The item of the step; a LimparEdicao handler may put another in its place (or null) for the step after.</summary>
		public object ObjetoEmEdicao { get; set; }

		public int ItemIndex { get; private set; }

		public Control ControleOrigem { get; private set; }

		/// <summary>The item is a new one (not yet in the list).</summary>
		public bool EmInclusao
		{
			get { return ItemIndex < 0; }
		}
	}
}
