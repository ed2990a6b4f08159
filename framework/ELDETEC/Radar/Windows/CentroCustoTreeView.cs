using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	public delegate void CentroCustoTreeViewEventHandler(object sender, CentroCustoTreeViewEventArgs e);

	/// <summary>
	/// Os centros de custo escolhidos numa CentroCustoTreeView.
	/// </summary>
	public class CentroCustoTreeViewEventArgs : EventArgs
	{
		public CentroCustoTreeViewEventArgs(CentroCusto[] centrosCusto)
		{
			CentrosCusto = centrosCusto;
		}

		public CentroCusto[] CentrosCusto { get; private set; }
	}

	/// <summary>
	/// Os centros de custo da empresa aberta em árvore pela classificação, sob a raiz RootName
	/// ("01.02" abaixo de "01"). O texto de cada nó é "classificação nome" e a Tag o CentroCusto.
	/// Preenchida quando a empresa é inicializada, esvaziada quando ela fecha.
	/// </summary>
	public class CentroCustoTreeView : EmpresaTreeView
	{
		public CentroCustoTreeView()
		{
			Nodes.Add(new TreeNode(RootName));
		}

		/// <summary>O texto do nó raiz.</summary>
		public string RootName
		{
			get { return "Centros de Custo"; }
		}

		/// <summary>Expande todos os nós ao preencher.</summary>
		public bool DeveExpandir { get; set; }

		/// <summary>Mostra também os centros inativos hoje.</summary>
		public bool ExibirInativos { get; set; }

		/// <summary>Escolheu-se um nó de centro de custo (não a raiz).</summary>
		public event CentroCustoTreeViewEventHandler SelecionouCentroCusto;

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			PopulateTree();
		}

		protected override void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche(new CentroCusto[0]);
		}

		/// <summary>Lê de novo os centros de custo e refaz a árvore.</summary>
		public void PopulateTree()
		{
			CentroCusto[] centros = new CentroCusto[0];
			if (RadarInstance.TemEmpresaAberta)
				centros = new CentroCustoBiz(RadarInstance.EmpresaAtual).Busca();
			if (!ExibirInativos)
			{
				centros = centros.Where(c =>
				{
					HistoricoAtivacao estado = c.GetHistoricoAtivacao(DateTime.Today);
					return estado == null || estado.Ativo;
				}).ToArray();
			}
			Preenche(centros);
		}

		private void Preenche(CentroCusto[] centros)
		{
			PreencheClassificacao(RootName, centros, c => c.Classificacao, c => c.ToString());
			if (DeveExpandir)
				ExpandAll();
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			CentroCusto centro = e.Node == null ? null : e.Node.Tag as CentroCusto;
			CentroCustoTreeViewEventHandler handler = SelecionouCentroCusto;
			if (centro != null && handler != null)
				handler(this, new CentroCustoTreeViewEventArgs(new[] { centro }));
		}
	}
}
