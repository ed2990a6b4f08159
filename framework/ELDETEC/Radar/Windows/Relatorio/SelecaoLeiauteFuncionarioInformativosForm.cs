using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The choice of the informative report of a register of people: the people of the register (employees,
	/// self-employed or third parties of labour claims) in the tab Filtro; its filter is remembered per register.
	/// </summary>
	public class SelecaoLeiauteFuncionarioInformativosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroEmpregados>
	{
		private TipoCadastroEmpregado tipoCadastroEmpregado;

		public SelecaoLeiauteFuncionarioInformativosForm()
			: this(TipoCadastroEmpregado.Funcionario)
		{
		}

		public SelecaoLeiauteFuncionarioInformativosForm(TipoCadastroEmpregado tipoCadastroEmpregado)
			: base(true, true, false)
		{
			AdicionaControleFiltro(SelecaoFuncionariosControl);
			TipoCadastroEmpregado = tipoCadastroEmpregado;
		}

		/// <summary>The register whose people the window lists.</summary>
		public TipoCadastroEmpregado TipoCadastroEmpregado
		{
			get { return tipoCadastroEmpregado; }
			set
			{
				tipoCadastroEmpregado = value;
				SelecaoFuncionariosControl.Funcionarios = value == TipoCadastroEmpregado.Funcionario || !RadarInstance.TemEmpresaAberta
					? null : FuncionarioTextBox.CriaBiz(value, RadarInstance.EmpresaAtual).Busca();
				TabFiltro.Text = DocumentoFuncionarioInformativos.GetDescricao(value, true);
			}
		}

		public override FiltroEmpregados Filtro
		{
			get { return new FiltroEmpregados { TipoCadastroEmpregado = TipoCadastroEmpregado, IdsFuncionarios = SelecaoFuncionariosControl.Selecionados }; }
			set
			{
				if (value == null)
					return;
				TipoCadastroEmpregado = value.TipoCadastroEmpregado;
				SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
			}
		}

		public override string FuncaoDocumento
		{
			get { return "IN" + (int)TipoCadastroEmpregado; }
		}

		public override string BuscaMensagemErro()
		{
			return SelecaoFuncionariosControl.Selecionados.Any() ? string.Empty
				: "Nenhum " + DocumentoFuncionarioInformativos.GetDescricao(TipoCadastroEmpregado, false) + " foi selecionado.";
		}

		/// <summary>Empties the choice; the register stays.</summary>
		public override void Limpa()
		{
			TipoCadastroEmpregado tipo = TipoCadastroEmpregado;
			base.Limpa();
			TipoCadastroEmpregado = tipo;
		}
	}
}
