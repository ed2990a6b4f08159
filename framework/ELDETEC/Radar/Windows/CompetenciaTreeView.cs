using System;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Windows
{
	public delegate void CompetenciaTreeViewEventHandler(object sender, CompetenciaTreeViewEventArgs e);

	/// <summary>
	/// A month chosen in a CompetenciaTreeView.
	/// </summary>
	public class CompetenciaTreeViewEventArgs : EventArgs
	{
		public CompetenciaTreeViewEventArgs(Competencia competencia)
		{
			Competencia = competencia;
		}

		public Competencia Competencia { get; private set; }
	}

	/// <summary>
	/// Tree of the months of a period (SetPeriodo): a root node, one node per year and one per
	/// month (Tag = the Competencia). Choosing the root, a year or a month raises
	/// SelecionouElementoRaiz, SelecionouAno or SelecionouCompetencia. Months outside the company's
	/// movement period (PeriodosEmpresarial) are grey.
	/// </summary>
	public class CompetenciaTreeView : PeriodoTreeView
	{
		private Competencia inicio = Competencia.MinValue;
		private Competencia fim = Competencia.MinValue;

		public CompetenciaTreeView()
		{
			Monta();
		}

		public event CompetenciaTreeViewEventHandler SelecionouCompetencia;

		public TipoOrdenacao Ordenacao { get; set; }

		/// <summary>
		/// Shows the months from inicio to fim; an empty end shows up to the end of the current
		/// year, an empty start from the start of the end's year.
		/// </summary>
		public void SetPeriodo(Competencia inicio, Competencia fim)
		{
			this.inicio = inicio ?? Competencia.MinValue;
			this.fim = fim ?? Competencia.MinValue;
			Monta();
		}

		/// <summary>The month whose node is selected (MinValue when a year or the root is); setting it selects its node.</summary>
		public Competencia CompetenciaSelecionada
		{
			get { return SelectedNode != null && SelectedNode.Tag is Competencia ? (Competencia)SelectedNode.Tag : Competencia.MinValue; }
			set
			{
				TreeNode node = EncontraCompetencia(value);
				if (node != null)
					SelectedNode = node;
			}
		}

		private TreeNode EncontraCompetencia(Competencia competencia)
		{
			if (Nodes.Count == 0)
				return null;
			foreach (TreeNode ano in Nodes[0].Nodes)
				foreach (TreeNode mes in ano.Nodes)
					if (competencia == mes.Tag as Competencia)
						return mes;
			return null;
		}

		protected override void Monta()
		{
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add("Competências");
			Competencia ultimo = fim != Competencia.MinValue ? fim : new Competencia(12, DateTimeHelper.Now.Year);
			Competencia primeiro = inicio != Competencia.MinValue ? inicio : new Competencia(1, ultimo.Ano);
			for (int a = primeiro.Ano; a <= ultimo.Ano; a++)
			{
				int ano = Ordenacao == TipoOrdenacao.Ascendente ? a : ultimo.Ano - (a - primeiro.Ano);
				TreeNode noAno = new TreeNode(ano.ToString()) { Tag = ano };
				for (int m = 1; m <= 12; m++)
				{
					int mes = Ordenacao == TipoOrdenacao.Ascendente ? m : 13 - m;
					Competencia competencia = new Competencia(mes, ano);
					if (competencia < primeiro || competencia > ultimo)
						continue;
					TreeNode noMes = new TreeNode(competencia.ToString()) { Tag = competencia };
					MarcaMovimentacao(noMes, competencia.ParaMesAno());
					noAno.Nodes.Add(noMes);
				}
				raiz.Nodes.Add(noAno);
			}
			EndUpdate();
		}

		protected override bool SelecionouPeriodo(TreeNode node)
		{
			if (!(node.Tag is Competencia))
				return false;
			if (SelecionouCompetencia != null)
				SelecionouCompetencia(this, new CompetenciaTreeViewEventArgs((Competencia)node.Tag));
			return true;
		}
	}
}
