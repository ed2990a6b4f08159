using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The departments of the open company by classification under the root "Departamentos", each
	/// node's Tag its Departamento, with a check box per node (EmpresaTreeViewSelecao);
	/// DepartamentoChecked tells each check.
	/// </summary>
	public class DepartamentoTreeViewSelecao : EmpresaTreeViewSelecao
	{
		public event DepartamentoTreeViewEventHandler DepartamentoChecked;

		protected override void Preenche()
		{
			Departamento[] departamentos = new Departamento[0];
			if (RadarInstance.TemEmpresaAberta)
			{
				using (DepartamentoBiz biz = new DepartamentoBiz(RadarInstance.EmpresaAtual))
					departamentos = biz.Busca();
			}
			Data = departamentos;
			PreencheClassificacao("Departamentos", departamentos, d => d.Classificacao, d => string.Format("{0} {1}", d.Classificacao, d.Descricao));
			ExpandAll();
		}

		protected override ushort IdDe(object registro)
		{
			return ((Departamento)registro).Id;
		}

		protected override void OnRegistroChecked(TreeNode node)
		{
			if (DepartamentoChecked != null)
				DepartamentoChecked(this, new DepartamentoTreeViewEventArgs(new[] { node }, node.Tag is Departamento ? new[] { (Departamento)node.Tag } : new Departamento[0]));
		}
	}
}
