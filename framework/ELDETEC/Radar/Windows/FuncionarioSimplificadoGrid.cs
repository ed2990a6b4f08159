using System.Collections;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of employees (FuncionarioSimplificado): code and name, and the admission, dismissal
	/// and branch columns that the Exibir... properties switch on.
	/// </summary>
	public class FuncionarioSimplificadoGrid : WKGrid
	{
		/// <summary>What the list shows: the employees' data, or the reports' options.</summary>
		public enum TipoExibicao
		{
			Dados,
			Relatorios,
			/// <summary>The branch's employees, the dismissed too (a list given by the caller).</summary>
			TodosFuncionariosFilial,
			/// <summary>The branch's active employees: a dismissed one may not be checked.</summary>
			FuncionariosAtivosFilial
		}

		/// <summary>The list's view (FPFunc puts it on Dados while it reloads a filtered list).</summary>
		public TipoExibicao Exibicao { get; set; }

		private readonly WKGridColumn admissao = new WKGridColumn { Text = "Admissão", MappingName = "DataAdmissao", DefaultWidth = 80 };
		private readonly WKGridColumn demissao = new WKGridColumn { Text = "Demissão", MappingName = "DataDemissao", DefaultWidth = 80 };
		private readonly WKGridColumn filial = new WKGridColumn { Text = "Filial", MappingName = "IdFilial", DefaultWidth = 50 };
		private readonly WKGridColumn departamento = new WKGridColumn { Text = "Departamento", MappingName = "IdDepartamento", DefaultWidth = 80, DefaultVisible = false };
		private readonly WKGridColumn cargo = new WKGridColumn { Text = "Cargo", MappingName = "IdCargo", DefaultWidth = 50, DefaultVisible = false };
		private readonly WKGridColumn escala = new WKGridColumn { Text = "Escala", MappingName = "IdEscala", DefaultWidth = 50, DefaultVisible = false };
		private readonly WKGridColumn centroCusto = new WKGridColumn { Text = "Centro de Custo", MappingName = "IdCentroCusto", DefaultWidth = 80, DefaultVisible = false };
		private readonly WKGridColumn nascimento = new WKGridColumn { Text = "Nascimento", MappingName = "DataNascimento", DefaultWidth = 80, DefaultVisible = false };
		private readonly WKGridColumn ficha = new WKGridColumn { Text = "Ficha", MappingName = "NumeroFicha", DefaultWidth = 50, DefaultVisible = false };
		private readonly WKGridColumn pis = new WKGridColumn { Text = "PIS/PASEP", MappingName = "PisPasep", DefaultWidth = 90, DefaultVisible = false };
		private readonly WKGridColumn cpf = new WKGridColumn { Text = "CPF", MappingName = "CPF", DefaultWidth = 90, DefaultVisible = false };
		private readonly WKGridColumn sindicato = new WKGridColumn { Text = "Sindicato", MappingName = "IdSindicato", DefaultWidth = 60, DefaultVisible = false };

		public FuncionarioSimplificadoGrid()
		{
			Columns.AddRange(new[]
			{
				new WKGridColumn { Text = "Código", MappingName = "Codigo", DefaultWidth = 60 },
				new WKGridColumn { Text = "Nome", MappingName = "Nome", DefaultWidth = 200 },
				admissao, demissao, filial, departamento, cargo, escala, centroCusto, nascimento, ficha, pis, cpf, sindicato
			});
		}

		public bool ExibirDataAdmissaoFuncionario
		{
			get { return admissao.DefaultVisible; }
			set { admissao.DefaultVisible = value; }
		}

		public bool ExibirDataDemissaoFuncionario
		{
			get { return demissao.DefaultVisible; }
			set { demissao.DefaultVisible = value; }
		}

		public bool ExibirFilialFuncionario
		{
			get { return filial.DefaultVisible; }
			set { filial.DefaultVisible = value; }
		}

		/// <summary>The job position (its id).</summary>
		public bool ExibirCargoFuncionario
		{
			get { return cargo.DefaultVisible; }
			set { cargo.DefaultVisible = value; }
		}

		/// <summary>The cost centre (its id).</summary>
		public bool ExibirCentroCustoFuncionario
		{
			get { return centroCusto.DefaultVisible; }
			set { centroCusto.DefaultVisible = value; }
		}

		/// <summary>The department (its id).</summary>
		public bool ExibirDepartamentoFuncionario
		{
			get { return departamento.DefaultVisible; }
			set { departamento.DefaultVisible = value; }
		}

		/// <summary>The work schedule (its id).</summary>
		public bool ExibirEscalaFuncionario
		{
			get { return escala.DefaultVisible; }
			set { escala.DefaultVisible = value; }
		}

		public bool ExibirDataNascimentoFuncionario
		{
			get { return nascimento.DefaultVisible; }
			set { nascimento.DefaultVisible = value; }
		}

		public bool ExibirNumeroFichaFuncionario
		{
			get { return ficha.DefaultVisible; }
			set { ficha.DefaultVisible = value; }
		}

		public bool ExibirPisPasepFuncionario
		{
			get { return pis.DefaultVisible; }
			set { pis.DefaultVisible = value; }
		}

		public bool ExibirCPFFuncionario
		{
			get { return cpf.DefaultVisible; }
			set { cpf.DefaultVisible = value; }
		}

		/// <summary>The union (its id).</summary>
		public bool ExibirSindicatoFuncionario
		{
			get { return sindicato.DefaultVisible; }
			set { sindicato.DefaultVisible = value; }
		}

		/// <summary>
		/// The editor edits the whole employee (Funcionario, read from the register) for the row
		/// chosen, not the row's FuncionarioSimplificado.
		/// </summary>
		public bool EditarFuncionarioCompleto { get; set; }

		/// <summary>The list's pop-up menu offers the reports' view (Exibicao Relatorios).</summary>
		public bool MostraOpcaoRelatorios { get; set; }

		protected override object GetRegistroParaEdicao(object registro)
		{
			FuncionarioSimplificado simplificado = registro as FuncionarioSimplificado;
			if (!EditarFuncionarioCompleto || simplificado == null || RadarInstance.EmpresaAtual == null)
				return registro;
			Funcionario funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).Le(simplificado.Id);
			return funcionario ?? registro;
		}

		/// <summary>The row of the employee that the editor opened (by its id, when it edits the whole employee).</summary>
		protected override int GetIndiceRegistro(IList list, object obj)
		{
			Funcionario funcionario = obj as Funcionario;
			if (funcionario != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					FuncionarioSimplificado item = list[i] as FuncionarioSimplificado;
					if (item != null && item.Id == funcionario.Id)
						return i;
				}
			}
			return base.GetIndiceRegistro(list, obj);
		}

		protected override void OnContextMenu(ContextMenu menu)
		{
			base.OnContextMenu(menu);
			if (!MostraOpcaoRelatorios)
				return;
			MenuItem relatorios = new MenuItem("&Relatórios") { Checked = Exibicao == TipoExibicao.Relatorios };
			relatorios.Click += delegate
			{
				Exibicao = Exibicao == TipoExibicao.Relatorios ? TipoExibicao.Dados : TipoExibicao.Relatorios;
			};
			menu.MenuItems.Add(relatorios);
		}
	}
}
