using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The choice of the relations of employees: the employees (with the dismissed ones when exibirDemitidos),
	/// their order, the dependents to list and the layout's model.
	/// </summary>
	public class SelecaoLeiauteFuncionarioRelacoesForm : SelecaoLeiauteFuncionarioForm
	{
		private readonly SelecaoOrdenacaoFuncionarioUserControl ordenacaoUserControl = new SelecaoOrdenacaoFuncionarioUserControl { Name = "ordenacaoUserControl", Location = new Point(4, 8) };
		private readonly CheckBox dependentesCheckBox = new CheckBox { Name = "dependentesCheckBox", Text = "Listar dependentes de salário-família", Location = new Point(8, 44), AutoSize = true };
		private readonly CheckBox dependentesIRCheckBox = new CheckBox { Name = "dependentesIRCheckBox", Text = "Listar dependentes de IR", Location = new Point(8, 68), AutoSize = true };

		public SelecaoLeiauteFuncionarioRelacoesForm(bool exibirDemitidos)
		{
			SelecaoFuncionariosControl.ExibirDemitidos = exibirDemitidos;
			Panel painel = new Panel();
			painel.Controls.AddRange(new Control[] { ordenacaoUserControl, dependentesCheckBox, dependentesIRCheckBox });
			AdicionaControleFiltro(painel);
		}

		/// <summary>The parameters of the relation: the employees checked, their order and the dependents.</summary>
		public DocumentoFuncionarioBase.Parametros Filtro
		{
			get
			{
				DocumentoFuncionarioBase.Parametros parametros = new DocumentoFuncionarioBase.Parametros
				{
					IdsFuncionarios = FuncionariosSelecionados,
					TipoOrdenacaoFuncionario = ordenacaoUserControl.TipoOrdenacaoFuncionario
				};
				if (dependentesCheckBox.Checked)
					parametros.TipoInfoInserir |= TipoInfoFuncionarioInserir.Dependentes;
				if (dependentesIRCheckBox.Checked)
					parametros.TipoInfoInserir |= TipoInfoFuncionarioInserir.DependentesIR;
				return parametros;
			}
		}

		/// <summary>A model and at least one employee are chosen.</summary>
		protected override bool OnControleValido()
		{
			if (!base.OnControleValido())
				return false;
			if (FuncionariosSelecionados.Length > 0)
				return true;
			System.Windows.Forms.MessageBox.Show(this, "Selecione pelo menos um " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTela + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
	}
}
