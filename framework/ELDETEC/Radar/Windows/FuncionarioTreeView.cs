using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	public delegate void FuncionarioTreeViewEventHandler(object sender, FuncionarioTreeViewEventArgs e);

	/// <summary>
	/// An employee chosen in a FuncionarioTreeView.
	/// </summary>
	public class FuncionarioTreeViewEventArgs : EventArgs
	{
		public FuncionarioTreeViewEventArgs(Funcionario funcionario)
		{
			Funcionario = funcionario;
		}

		public Funcionario Funcionario { get; private set; }

		/// <summary>Whether the tree now shows the dismissed employees (ExibirDemitidosChanged).</summary>
		public bool ExibirDemitidos { get; set; }
	}

	/// <summary>
	/// Tree of the employees of the open company under a root node (RootName; Tag = the Funcionario),
	/// filled when a company opens. A node shows the code and the name (only one of them when
	/// only ExibirCodigo or only ExibirNome is set).
	/// </summary>
	public class FuncionarioTreeView : EmpresaTreeView
	{
		private string rootName = "Empregados";

		public event FuncionarioTreeViewEventHandler SelecionouFuncionario;

		public event TreeViewEventHandler SelecionouElementoRaiz;

		/// <summary>The user turned "Exibir demitidos" of the tree's context menu on or off.</summary>
		public event FuncionarioTreeViewEventHandler ExibirDemitidosChanged;

		private bool exibirDemitidos = true;
		private AbreEmpresaResult empresa;

		public FuncionarioTreeView()
		{
			MenuItem demitidos = new MenuItem("Exibir demitidos") { Checked = true };
			demitidos.Click += (s, e) => ExibirDemitidos = !ExibirDemitidos;
			ContextMenu = new ContextMenu(new[] { demitidos });
			ContextMenu.Popup += (s, e) => demitidos.Checked = exibirDemitidos;
		}

		/// <summary>The dismissed employees are listed (true unless turned off); changing it fills the tree again.</summary>
		public bool ExibirDemitidos
		{
			get { return exibirDemitidos; }
			set
			{
				if (value == exibirDemitidos)
					return;
				exibirDemitidos = value;
				if (empresa != null)
					Preenche();
				if (ExibirDemitidosChanged != null)
					ExibirDemitidosChanged(this, new FuncionarioTreeViewEventArgs(null) { ExibirDemitidos = value });
			}
		}

		/// <summary>The dismissed employees' nodes are grey (true unless turned off).</summary>
		public bool ExibirCores { get; set; } = true;

		public bool ExibirCodigo { get; set; }

		public bool ExibirNome { get; set; }

		public TipoOrdenacaoTreeView Ordenar { get; set; }

		/// <summary>The root opens when the employees are filled in (true unless set otherwise).</summary>
		public bool DeveExpandir { get; set; } = true;

		/// <summary>The text of the root node.</summary>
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

		/// <summary>The node of the employee, or null.</summary>
		public TreeNode EncontraFuncionario(uint idFuncionario)
		{
			if (Nodes.Count == 0)
				return null;
			return Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(n => ((Funcionario)n.Tag).Id == idFuncionario);
		}

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			empresa = e.Empresa;
			Preenche();
		}

		protected override void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			empresa = null;
			base.OnFechouEmpresa(sender, e);
		}

		private void Preenche()
		{
			Funcionario[] funcionarios = new FuncionarioBiz(empresa).Busca()
				.Where(f => exibirDemitidos || f.DataDemissao == DateTime.MinValue || f.DataDemissao.Date > DateTime.Today).ToArray();
			IOrderedEnumerable<Funcionario> ordem;
			if (Ordenar == TipoOrdenacaoTreeView.Nome)
				ordem = funcionarios.OrderBy(f => f.Nome);
			else if (Ordenar == TipoOrdenacaoTreeView.Ativo)
				ordem = funcionarios.OrderBy(f => f.DataDemissao != DateTime.MinValue).ThenBy(f => f.Codigo);
			else if (Ordenar == TipoOrdenacaoTreeView.PorCodigoDecrescente)
				ordem = funcionarios.OrderByDescending(f => f.Codigo);
			else
				ordem = funcionarios.OrderBy(f => f.Codigo);
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add(RootName);
			foreach (Funcionario f in ordem)
				raiz.Nodes.Add(new TreeNode(Texto(f)) { Tag = f, ForeColor = ExibirCores && f.DataDemissao != DateTime.MinValue ? System.Drawing.Color.Gray : System.Drawing.Color.Empty });
			if (DeveExpandir)
				raiz.Expand();
			EndUpdate();
		}

		private string Texto(Funcionario f)
		{
			if (ExibirCodigo && !ExibirNome)
				return f.Codigo.ToString();
			if (ExibirNome && !ExibirCodigo)
				return f.Nome;
			return f.Codigo + " - " + f.Nome;
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null)
				return;
			if (e.Node.Tag is Funcionario)
			{
				if (SelecionouFuncionario != null)
					SelecionouFuncionario(this, new FuncionarioTreeViewEventArgs((Funcionario)e.Node.Tag));
			}
			else if (SelecionouElementoRaiz != null)
				SelecionouElementoRaiz(this, e);
		}
	}
}
