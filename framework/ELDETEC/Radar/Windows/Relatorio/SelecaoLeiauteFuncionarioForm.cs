using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The choice of a layout's model for a document of employees: the filter, the employees and the
	/// models in tabs, Limpar and Manter filtro ativado; SohDemitidos lists only dismissed employees.
	/// </summary>
	public class SelecaoLeiauteFuncionarioForm : SelecaoLeiauteForm
	{
		private bool sohDemitidos;

		public SelecaoLeiauteFuncionarioForm()
			: base(true, true)
		{
			MinimumSize = new System.Drawing.Size(600, 400);
		}

		/// <summary>Whether only the dismissed employees of the open company are listed (those checked and not dismissed are unchecked).</summary>
		public bool SohDemitidos
		{
			get { return sohDemitidos; }
			set
			{
				if (sohDemitidos == value)
					return;
				sohDemitidos = value;
				SelecaoFuncionariosControl.ExibirDemitidos = true;
				if (value && RadarInstance.TemEmpresaAberta)
				{
					Funcionario[] demitidos = new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca().Where(f => f.EstaDemitido()).ToArray();
					SelecaoFuncionariosControl.Funcionarios = demitidos;
					SelecaoFuncionariosControl.Selecionados = SelecaoFuncionariosControl.GetSelecionadosConsiderandoFiliaisInativas()
						.Where(id => demitidos.Any(f => f.Id == id)).ToArray();
				}
				else
				{
					SelecaoFuncionariosControl.Funcionarios = null;
					SelecaoFuncionariosControl.Reload();
				}
			}
		}

		/// <summary>The employees checked.</summary>
		public uint[] FuncionariosSelecionados
		{
			get { return SelecaoFuncionariosControl.Selecionados; }
		}
	}
}
