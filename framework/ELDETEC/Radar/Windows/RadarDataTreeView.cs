using System;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Tree of the days of a period (SetPeriodo): a root node (RootName), one node per year
	/// (Tag = the year), per month (Tag = the MesAno) and per day (Tag = the date). Choosing the
	/// root, a year, a month or a day raises SelecionouElementoRaiz, SelecionouAno,
	/// SelecionouMesAno or SelecionouData. Months outside the company's movement period
	/// (PeriodosEmpresarial) are grey.
	/// </summary>
	public class RadarDataTreeView : PeriodoTreeView
	{
		private DateTime inicio = DateTime.MinValue;
		private DateTime fim = DateTime.MinValue;
		private string rootName = "Datas";

		public RadarDataTreeView()
		{
			Monta();
		}

		public event DataTreeViewMesAnoEventHandler SelecionouMesAno;

		public event DataTreeViewDataEventHandler SelecionouData;

		/// <summary>The months hold a node per day (true unless set otherwise).</summary>
		public bool MostrarData { get; set; } = true;

		/// <summary>The year of the node selected when it is a year's (0 otherwise).</summary>
		public int AnoSelecionado
		{
			get { return SelectedNode != null && SelectedNode.Tag is int ? (int)SelectedNode.Tag : 0; }
		}

		/// <summary>The month of the node selected when it is a month's (MesAno.MinValue otherwise).</summary>
		public MesAno MesAnoSelecionado
		{
			get { return SelectedNode != null && SelectedNode.Tag is MesAno ? (MesAno)SelectedNode.Tag : MesAno.MinValue; }
		}

		/// <summary>The day of the node selected when it is a day's (DateTime.MinValue otherwise).</summary>
		public DateTime DataSelecionada
		{
			get { return SelectedNode != null && SelectedNode.Tag is DateTime ? (DateTime)SelectedNode.Tag : DateTime.MinValue; }
		}

		/// <summary>The years and months oldest first (Ascendente, the default) or newest first.</summary>
		public TipoOrdenacao Ordenacao
		{
			get { return ordenacao; }
			set
			{
				ordenacao = value;
				Monta();
			}
		}

		private TipoOrdenacao ordenacao = TipoOrdenacao.Ascendente;

		public string RootName
		{
			get { return rootName; }
			set
			{
				rootName = value;
				if (Nodes.Count > 0)
					Nodes[0].Text = value;
			}
		}

		/// <summary>
		/// Shows the days from inicio to fim; an empty end (or the largest date) shows up to the
		/// end of the current year, an empty start from the start of the end's year.
		/// </summary>
		public void SetPeriodo(DateTime inicio, DateTime fim)
		{
			this.inicio = inicio.Date;
			this.fim = fim.Date >= DateTime.MaxValue.Date ? DateTime.MinValue : fim.Date;
			Monta();
		}

		/// <summary>Shows the days of the months from inicio to fim.</summary>
		public void SetPeriodo(MesAno inicio, MesAno fim)
		{
			SetPeriodo(inicio.DataInicial, fim.DataFinal);
		}

		protected override void Monta()
		{
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add(rootName);
			DateTime ultimo = fim != DateTime.MinValue ? fim : new DateTime(DateTimeHelper.Now.Year, 12, 31);
			DateTime primeiro = inicio != DateTime.MinValue && inicio <= ultimo ? inicio : new DateTime(ultimo.Year, 1, 1);
			TreeNode noAno = null;
			TreeNode noMes = null;
			for (DateTime dia = primeiro; dia <= ultimo; dia = dia.AddDays(1))
			{
				if (noAno == null || (int)noAno.Tag != dia.Year)
				{
					noAno = new TreeNode(dia.Year.ToString()) { Tag = dia.Year };
					raiz.Nodes.Add(noAno);
					noMes = null;
				}
				if (noMes == null || ((MesAno)noMes.Tag).Mes != dia.Month)
				{
					MesAno mes = new MesAno(dia);
					noMes = new TreeNode(mes.ToString()) { Tag = mes };
					MarcaMovimentacao(noMes, mes);
					noAno.Nodes.Add(noMes);
				}
				if (MostrarData)
					noMes.Nodes.Add(new TreeNode(dia.ToShortDateString()) { Tag = dia });
			}
			if (ordenacao == TipoOrdenacao.Descendente)
				Inverte(raiz);
			raiz.Expand();
			EndUpdate();
		}

		/// <summary>Puts the years, and the months of each, newest first.</summary>
		private static void Inverte(TreeNode raiz)
		{
			TreeNode[] anos = new TreeNode[raiz.Nodes.Count];
			raiz.Nodes.CopyTo(anos, 0);
			raiz.Nodes.Clear();
			for (int i = anos.Length - 1; i >= 0; i--)
			{
				TreeNode[] meses = new TreeNode[anos[i].Nodes.Count];
				anos[i].Nodes.CopyTo(meses, 0);
				anos[i].Nodes.Clear();
				for (int m = meses.Length - 1; m >= 0; m--)
					anos[i].Nodes.Add(meses[m]);
				raiz.Nodes.Add(anos[i]);
			}
		}

		protected override bool SelecionouPeriodo(TreeNode node)
		{
			if (node.Tag is DateTime)
			{
				if (SelecionouData != null)
					SelecionouData(this, new DataSelecionadaEventArgs((DateTime)node.Tag) { Node = node });
			}
			else if (node.Tag is MesAno)
			{
				if (SelecionouMesAno != null)
					SelecionouMesAno(this, new MesAnoSelecionadoEventArgs((MesAno)node.Tag) { Node = node });
			}
			else
				return false;
			return true;
		}
	}
}
