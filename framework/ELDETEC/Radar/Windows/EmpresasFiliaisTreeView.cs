using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The companies of the installation under one root, each node's Tag its AbreEmpresaResult, to
	/// be marked (CheckBoxes) and read back with GetEmpresasMarcadas. Filled when a company is
	/// initialised, emptied when it closes.
	/// </summary>
	public class EmpresasFiliaisTreeView : EmpresaTreeView
	{
		public EmpresasFiliaisTreeView()
		{
			RootName = "Empresas";
			if (RadarInstance.TemEmpresaAberta)
				PopulateTree();
		}

		/// <summary>The companies listed; all of the installation when null.</summary>
		[DefaultValue(null)]
		public AbreEmpresaResult[] EmpresasEspecificas { get; set; }

		[DefaultValue("Empresas")]
		public string RootName { get; set; }

		[DefaultValue(null)]
		public AbreEmpresaResult EmpresaSelecionada { get; set; }

		[DefaultValue(null)]
		public object FilialSelecionada { get; set; }

		public bool ExibirContextMenuDemitidos { get; set; }

		public bool ExibirDemitidos { get; set; }

		public bool MostrarSomenteFiliaisEmpresasEspecificas { get; set; }

		public bool OcultarFiliais { get; set; }

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			PopulateTree();
		}

		/// <summary>
		/// Lists the companies (EmpresasEspecificas, else every company of the installation that the
		/// open company's user may open) under the root.
		/// </summary>
		public virtual void PopulateTree()
		{
			AbreEmpresaResult atual = RadarInstance.EmpresaAtual;
			IEnumerable<AbreEmpresaResult> empresas = EmpresasEspecificas ??
				RadarInterop.GetEmpresasInstaladas(RadarInstance.Modulo)
					.Select(codigo => codigo == atual.Empresa ? atual : RadarInterop.LeEmpresa(codigo, atual.Usuario.Nome))
					.Where(empresa => empresa != null);
			BeginUpdate();
			Nodes.Clear();
			TreeNode root = Nodes.Add(RootName);
			foreach (AbreEmpresaResult empresa in empresas)
				root.Nodes.Add(new TreeNode(empresa.ToString()) { Tag = empresa });
			root.Expand();
			EndUpdate();
		}

		/// <summary>The companies whose nodes are checked.</summary>
		public AbreEmpresaResult[] GetEmpresasMarcadas()
		{
			List<AbreEmpresaResult> marcadas = new List<AbreEmpresaResult>();
			foreach (TreeNode root in Nodes)
				marcadas.AddRange(root.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => n.Tag).OfType<AbreEmpresaResult>());
			return marcadas.ToArray();
		}
	}
}
