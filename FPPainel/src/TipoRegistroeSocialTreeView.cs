using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;

namespace FPPainel
{
	public delegate void TipoRegistroeSocialTreeViewEventHandler(object sender, TipoRegistroeSocialTreeViewEventArgs e);

	/// <summary>The layout chosen in the tree of layouts.</summary>
	public class TipoRegistroeSocialTreeViewEventArgs : EventArgs
	{
		public TipoRegistroeSocialTreeViewEventArgs(TipoRegistroeSocial tipo)
		{
			Tipo = tipo;
		}

		public TipoRegistroeSocial Tipo { get; private set; }
	}

	/// <summary>
	/// The layouts of a group of the panel under a root node (the group), each with how many of the
	/// records shown it has; choosing the root or a layout raises its event.
	/// </summary>
	public class TipoRegistroeSocialTreeView : TreeView
	{
		private static readonly Dictionary<TipoGrupoRegistroeSocial, string> Nomes = new Dictionary<TipoGrupoRegistroeSocial, string>
		{
			{ TipoGrupoRegistroeSocial.Todos, "Eventos" },
			{ TipoGrupoRegistroeSocial.Tabelas, "Tabelas" },
			{ TipoGrupoRegistroeSocial.Periodico, "Periódicos" },
			{ TipoGrupoRegistroeSocial.NaoPeriodico, "Não Periódicos" },
			{ TipoGrupoRegistroeSocial.Trabalhista, "Trabalhistas" },
			{ TipoGrupoRegistroeSocial.Folha, "Folha" }
		};

		public event TreeViewEventHandler SelecionouElementoRaiz;

		public event TipoRegistroeSocialTreeViewEventHandler SelecionouTipoEvento;

		public TipoGrupoRegistroeSocial Grupo { get; private set; }

		/// <summary>The layout chosen (Nenhum: the root, or nothing).</summary>
		public TipoRegistroeSocial TipoSelecionado
		{
			get { return SelectedNode != null && SelectedNode.Tag is TipoRegistroeSocial ? (TipoRegistroeSocial)SelectedNode.Tag : TipoRegistroeSocial.Nenhum; }
		}

		/// <summary>
		/// Lists the group's layouts with their counts among the records; the layout chosen before
		/// stays chosen (else the root is).
		/// </summary>
		public void SetGrupo(TipoGrupoRegistroeSocial grupo, IEnumerable<RegistroeSocial> registros)
		{
			TipoRegistroeSocial anterior = Grupo == grupo ? TipoSelecionado : TipoRegistroeSocial.Nenhum;
			Grupo = grupo;
			Dictionary<TipoRegistroeSocial, int> contagem = registros.GroupBy(r => r.Tipo).ToDictionary(g => g.Key, g => g.Count());
			BeginUpdate();
			try
			{
				Nodes.Clear();
				TreeNode raiz = Nodes.Add(string.Format("{0} ({1})", Nomes[grupo], contagem.Values.Sum()));
				TreeNode escolhido = raiz;
				foreach (TipoRegistroeSocial tipo in RegistroeSocial.GetTipos(grupo))
				{
					int quantidade;
					contagem.TryGetValue(tipo, out quantidade);
					TreeNode no = raiz.Nodes.Add(string.Format("{0} ({1})", RegistroeSocial.GetDescricaoTipoEvento(tipo), quantidade));
					no.Tag = tipo;
					if (tipo == anterior)
						escolhido = no;
				}
				raiz.Expand();
				SelectedNode = escolhido;
			}
			finally
			{
				EndUpdate();
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null)
				return;
			if (e.Node.Tag is TipoRegistroeSocial)
				SelecionouTipoEvento?.Invoke(this, new TipoRegistroeSocialTreeViewEventArgs((TipoRegistroeSocial)e.Node.Tag));
			else
				SelecionouElementoRaiz?.Invoke(this, e);
		}
	}
}
