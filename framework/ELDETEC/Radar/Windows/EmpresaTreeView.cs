using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Tree of the open company: OnInicializouEmpresa fills it when a company is initialised,
	/// OnFechouEmpresa empties it when the company closes.
	/// </summary>
	public abstract class EmpresaTreeView : TreeView
	{
		protected EmpresaTreeView()
		{
			if (DesignModeHelper.Nao)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				RadarInstance.FechouEmpresa += OnFechouEmpresa;
			}
		}

		protected abstract void OnInicializouEmpresa(object sender, EmpresaEventArgs e);

		protected virtual void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			Nodes.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rebuilds the tree under the root textoRaiz, each record (Tag) under the node of the
		/// nearest classification prefix that exists ("01.02" under "01"); none puts it under the root.
		/// </summary>
		protected void PreencheClassificacao<T>(string textoRaiz, IEnumerable<T> registros, Func<T, string> classificacao, Func<T, string> texto)
		{
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = new TreeNode(textoRaiz);
			Nodes.Add(raiz);
			Dictionary<string, TreeNode> porClassificacao = new Dictionary<string, TreeNode>();
			foreach (T registro in registros)
			{
				TreeNode node = new TreeNode(texto(registro)) { Tag = registro };
				TreeNode pai = raiz;
				string chave = classificacao(registro) ?? string.Empty;
				int ponto = chave.LastIndexOf('.');
				while (ponto > 0)
				{
					string prefixo = chave.Substring(0, ponto);
					if (porClassificacao.TryGetValue(prefixo, out pai))
						break;
					pai = raiz;
					ponto = prefixo.LastIndexOf('.');
				}
				pai.Nodes.Add(node);
				porClassificacao[chave] = node;
			}
			EndUpdate();
		}
	}
}
