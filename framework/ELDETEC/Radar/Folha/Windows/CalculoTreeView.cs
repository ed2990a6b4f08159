using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The company's calculations (simulated ones left out) by year, competência and kind of pay
	/// sheet; choosing a calculation raises SelecionouCalculos with its sheets. Vacation and
	/// termination sheets show only with MostrarCalculoFerias and MostrarCalculoRescisao.
	/// </summary>
	public class CalculoTreeView : PeriodoTreeView
	{
		public CalculoTreeView()
		{
			Monta();
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		/// <summary>Without a company there are no calculations to list.</summary>
		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			Monta();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			base.Dispose(disposing);
		}

		public event CalculoTreeViewEventHandler SelecionouCalculos;

		public event CompetenciaTreeViewEventHandler SelecionouCompetencia;

		public bool MostrarCalculoFerias { get; set; } = true;

		public bool MostrarCalculoRescisao { get; set; } = true;

		/// <summary>Only the calculations whose sheets were made so (null: every one).</summary>
		public TipoFolhaGerada? MostrarTipoFolhaGerada { get; set; }

		/// <summary>The competência of the node chosen (of a calculation's node, its own), else MinValue; set, its node is chosen.</summary>
		public Competencia CompetenciaSelecionada
		{
			get
			{
				for (TreeNode node = SelectedNode; node != null; node = node.Parent)
					if (node.Tag is Competencia)
						return (Competencia)node.Tag;
				return Competencia.MinValue;
			}
			set
			{
				foreach (TreeNode noAno in Nodes.Count == 0 ? new TreeNode[0] : Nodes[0].Nodes.Cast<TreeNode>().ToArray())
					foreach (TreeNode noCompetencia in noAno.Nodes)
						if (value != null && value.Equals(noCompetencia.Tag))
							SelectedNode = noCompetencia;
			}
		}

		protected override void Monta()
		{
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add("Cálculos");
			if (RadarInstance.TemEmpresaAberta)
			{
				CalculoFiltro filtro = new CalculoFiltro { IncluirFerias = MostrarCalculoFerias, IncluirRescisao = MostrarCalculoRescisao, TipoFolhaGerada = MostrarTipoFolhaGerada };
				Calculo[] calculos = new CalculoBiz(RadarInstance.EmpresaAtual).Busca(filtro);
				foreach (IGrouping<int, Calculo> ano in calculos.GroupBy(c => c.Competencia.Ano).OrderByDescending(g => g.Key))
				{
					TreeNode noAno = raiz.Nodes.Add(ano.Key.ToString());
					noAno.Tag = ano.Key;
					foreach (IGrouping<Competencia, Calculo> competencia in ano.GroupBy(c => c.Competencia).OrderByDescending(g => g.Key))
					{
						TreeNode noCompetencia = noAno.Nodes.Add(competencia.Key.ToString());
						noCompetencia.Tag = competencia.Key;
						MarcaMovimentacao(noCompetencia, competencia.Key.ParaMesAno());
						foreach (Calculo calculo in competencia.OrderBy(c => c.TipoFolha).ThenBy(c => c.Id))
							noCompetencia.Nodes.Add(new TreeNode(EnumHelper.GetDescricao(calculo.TipoFolha)) { Tag = calculo });
					}
				}
			}
			raiz.Expand();
			EndUpdate();
		}

		/// <summary>Lists the calculations again.</summary>
		public void Reload()
		{
			Monta();
		}

		protected override bool SelecionouPeriodo(TreeNode node)
		{
			Calculo calculo = node.Tag as Calculo;
			if (calculo != null)
			{
				if (SelecionouCalculos != null)
				{
					FolhaFuncionarioBiz biz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual);
					FolhaFuncionarioCollection folhas = biz.Busca(calculo, false);
					folhas.IdCalculo = calculo.Id;
					FolhaFuncionarioCollection folhasCentroCusto = biz.Busca(calculo, true) ?? new FolhaFuncionarioCollection();
					folhasCentroCusto.IdCalculo = calculo.Id;
					SelecionouCalculos(this, new CalculoTreeViewEventArgs(new[] { node }, folhas, folhasCentroCusto));
				}
				return true;
			}
			if (node.Tag is Competencia)
			{
				if (SelecionouCompetencia != null)
					SelecionouCompetencia(this, new CompetenciaTreeViewEventArgs((Competencia)node.Tag));
				return true;
			}
			return false;
		}
	}
}
