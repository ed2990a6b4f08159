using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Tree of records under one root node (Titulo): a node per record (its Tag), in the order of
	/// Ordenacao; with Exibicao ApenasComValores only the records for which PossuiValores holds.
	/// </summary>
	public class ClassificacaoTreeView : WKTreeView, ISupportInitialize
	{
		public enum ModoExibicao
		{
			Todos,
			/// <summary>Only the records that hold values (PossuiValores).</summary>
			ApenasComValores
		}

		public enum TiposOrdenacao
		{
			/// <summary>In the order the records are given.</summary>
			Codigo,
			/// <summary>In the order of the nodes' texts.</summary>
			Alfabetica
		}

		public enum TiposVisualizacao
		{
			/// <summary>The root stands for all the records.</summary>
			TodosOsRegistros
		}

		private string titulo = string.Empty;

		public ClassificacaoTreeView()
		{
			Nodes.Add(new TreeNode(titulo));
		}

		/// <summary>The root node's text.</summary>
		public string Titulo
		{
			get { return titulo; }
			set
			{
				titulo = value ?? string.Empty;
				Nodes[0].Text = titulo;
			}
		}

		public ModoExibicao Exibicao { get; set; }

		public TiposOrdenacao Ordenacao { get; set; }

		public TiposVisualizacao Visualizacao { get; set; }

		/// <summary>Rebuilds the nodes under the root from the records, each shown by texto.</summary>
		protected void Preenche<T>(IEnumerable<T> registros, Func<T, string> texto)
		{
			IEnumerable<T> mostrados = registros.Where(r => Exibicao != ModoExibicao.ApenasComValores || PossuiValores(r));
			if (Ordenacao == TiposOrdenacao.Alfabetica)
				mostrados = mostrados.OrderBy(texto, StringComparer.CurrentCultureIgnoreCase);
			BeginUpdate();
			TreeNode raiz = Nodes[0];
			raiz.Nodes.Clear();
			foreach (T registro in mostrados)
				raiz.Nodes.Add(new TreeNode(texto(registro)) { Tag = registro });
			raiz.Expand();
			EndUpdate();
		}

		/// <summary>Whether the record holds values, for ApenasComValores (all do, unless overridden).</summary>
		protected virtual bool PossuiValores(object registro)
		{
			return true;
		}

		// The nodes do not depend on the order the designer sets the properties in: nothing waits for EndInit.
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
