using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Tree of the open company's branches under a root node: every branch, or in Modo Matriz only
	/// the head offices (the CNPJ's order 0001, or a person's CPF), with their branches below them
	/// when DemonstrarMatrizFilial. Choosing a branch raises SelecionouFilial (FilialSelecionada is
	/// it), choosing the root SelecionouElementoRaiz (FilialSelecionada null).
	/// </summary>
	public class FilialTreeView : EmpresaTreeView
	{
		public event FilialTreeViewEventHandler SelecionouFilial;

		public event TreeViewEventHandler SelecionouElementoRaiz;

		public ModoFilialTreeView Modo { get; set; }

		public bool DemonstrarMatrizFilial { get; set; }

		/// <summary>The branches' nodes open as the tree is filled.</summary>
		public bool DeveExpandir { get; set; }

		/// <summary>The nodes are only looked at (the designers' setting; no node is checked or edited here).</summary>
		public bool SomenteLeitura { get; set; }

		public Filial FilialSelecionada { get; set; }

		/// <summary>The head office of a branch: its CNPJ's order is 0001, or it is a person.</summary>
		public static bool EhMatriz(Filial filial)
		{
			string inscricao = new string((filial.CPF_CNPJ ?? string.Empty).Where(char.IsDigit).ToArray());
			return inscricao.Length != 14 || inscricao.Substring(8, 4) == "0001";
		}

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			Preenche();
		}

		/// <summary>Fills the tree with the open company's active branches.</summary>
		public void Preenche()
		{
			BeginUpdate();
			Nodes.Clear();
			FilialSelecionada = null;
			TreeNode raiz = Nodes.Add(Modo == ModoFilialTreeView.Matriz ? "Matrizes" : "Filiais");
			if (RadarInstance.TemEmpresaAberta)
			{
				Filial[] filiais = new FilialBiz(RadarInstance.EmpresaAtual).Busca(true).OrderBy(f => f.Codigo).ToArray();
				foreach (Filial filial in filiais.Where(f => Modo != ModoFilialTreeView.Matriz || EhMatriz(f)))
				{
					TreeNode node = raiz.Nodes.Add(Texto(filial));
					node.Tag = filial;
					if (Modo == ModoFilialTreeView.Matriz && DemonstrarMatrizFilial)
						foreach (Filial outra in filiais.Where(f => f != filial && !EhMatriz(f) && Raiz(f) == Raiz(filial)))
							node.Nodes.Add(new TreeNode(Texto(outra)) { Tag = outra });
					if (DeveExpandir)
						node.Expand();
				}
			}
			raiz.Expand();
			EndUpdate();
		}

		private static string Texto(Filial filial)
		{
			return string.Format("{0} - {1}", filial.Codigo, filial.Identificacao);
		}

		private static string Raiz(Filial filial)
		{
			string inscricao = new string((filial.CPF_CNPJ ?? string.Empty).Where(char.IsDigit).ToArray());
			return inscricao.Length >= 8 ? inscricao.Substring(0, 8) : inscricao;
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (!RadarInstance.TemEmpresaAberta || e.Node == null)
				return;
			FilialSelecionada = e.Node.Tag as Filial;
			if (FilialSelecionada != null)
			{
				if (SelecionouFilial != null)
					SelecionouFilial(this, new FilialTreeViewEventArgs(new[] { e.Node }, new[] { FilialSelecionada }));
			}
			else if (SelecionouElementoRaiz != null)
				SelecionouElementoRaiz(this, e);
		}
	}
}
