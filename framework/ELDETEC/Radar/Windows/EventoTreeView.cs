using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	public delegate void EventoTreeViewEventHandler(object sender, EventoTreeViewEventArgs e);

	/// <summary>
	/// A pay item chosen in an EventoTreeView.
	/// </summary>
	public class EventoTreeViewEventArgs : EventArgs
	{
		public EventoTreeViewEventArgs(EventoSistema evento)
		{
			Evento = evento;
		}

		public EventoSistema Evento { get; private set; }
	}

	/// <summary>
	/// Tree of the pay items (rubricas) of the open company under a root node (Tag = the
	/// EventoSistema), by code, filled when a company opens.
	/// </summary>
	public class EventoTreeView : EmpresaTreeView
	{
		public event EventoTreeViewEventHandler SelecionouEvento;

		public event TreeViewEventHandler SelecionouElementoRaiz;

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add("Rubricas");
			foreach (EventoSistema evento in new EventoBiz(e.Empresa).Busca(new EventoFiltro()))
				raiz.Nodes.Add(new TreeNode(evento.Codigo + " - " + evento.Descricao) { Tag = evento });
			raiz.Expand();
			EndUpdate();
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null)
				return;
			if (e.Node.Tag is EventoSistema)
			{
				if (SelecionouEvento != null)
					SelecionouEvento(this, new EventoTreeViewEventArgs((EventoSistema)e.Node.Tag));
			}
			else if (SelecionouElementoRaiz != null)
				SelecionouElementoRaiz(this, e);
		}
	}
}
