using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Tree of a period under a root node, one node per year (Tag = the year). Choosing the root or
	/// a year raises SelecionouElementoRaiz or SelecionouAno; the nodes below a year are the
	/// subclass's (SelecionouPeriodo). Months outside the company's movement period
	/// (PeriodosEmpresarial) are grey.
	/// </summary>
	public abstract class PeriodoTreeView : TreeView
	{
		private PeriodosEmpresarial periodosEmpresarial;

		public event DataTreeViewAnoEventHandler SelecionouAno;

		public event TreeViewEventHandler SelecionouElementoRaiz;

		public PeriodosEmpresarial PeriodosEmpresarial
		{
			get { return periodosEmpresarial; }
			set
			{
				periodosEmpresarial = value;
				Monta();
			}
		}

		/// <summary>Rebuilds the tree.</summary>
		protected abstract void Monta();

		/// <summary>Raises the event of a node below a year; false when the node is the root or a year.</summary>
		protected abstract bool SelecionouPeriodo(TreeNode node);

		/// <summary>Greys the node of a month outside the movement period.</summary>
		protected void MarcaMovimentacao(TreeNode noMes, MesAno mes)
		{
			if (periodosEmpresarial != null && !periodosEmpresarial.EmMovimentacao(mes))
				noMes.ForeColor = SystemColors.GrayText;
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			// The periods are the open company's: without one a node chosen (the root, as the tree takes the focus) tells nothing,
			// not even to AfterSelect's handlers.
			if (!RadarInstance.TemEmpresaAberta)
				return;
			base.OnAfterSelect(e);
			if (e.Node == null || SelecionouPeriodo(e.Node))
				return;
			if (e.Node.Tag is int)
			{
				if (SelecionouAno != null)
					SelecionouAno(this, new AnoSelecionadoEventArgs((int)e.Node.Tag) { Node = e.Node });
			}
			else if (SelecionouElementoRaiz != null)
				SelecionouElementoRaiz(this, e);
		}
	}
}
