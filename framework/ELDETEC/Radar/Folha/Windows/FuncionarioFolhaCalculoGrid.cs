/*
 * Shows one row per FolhaFuncionario. The employee columns get their text in GetCellStyle from a
 * FuncionarioSimplificado looked up by the sheet's IdFuncionario. The Exibir properties only
 * switch the default visibility of the six optional columns. Employees come from a dictionary that
 * Funcionario builds on first use and rebuilds whenever the open company differs from the one it
 * was built for, so a company switch needs no call from outside.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;
using n = Syncfusion.Windows.Forms.Grid;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The pay sheets of a calculation, one row per employee (FolhaFuncionario): his code and name,
	/// the columns that the Exibir... properties switch on, and the sheet's totals.
	/// </summary>
	public class FuncionarioFolhaCalculoGrid : WKGrid
	{
		/// <summary>
		/// The employee columns are kept as fields because GetCellStyle tells them apart by
		/// reference; the three total columns are not fields, so their cells get no text here.
		/// </summary>
		private readonly WKGridColumn codigo = new WKGridColumn { Text = "Código", DefaultWidth = 60 };
		private readonly WKGridColumn nome = new WKGridColumn { Text = "Nome", DefaultWidth = 200 };
		private readonly WKGridColumn admissao = new WKGridColumn { Text = "Admissão", DefaultWidth = 80, DefaultVisible = false };
		private readonly WKGridColumn demissao = new WKGridColumn { Text = "Demissão", DefaultWidth = 80, DefaultVisible = false };
		private readonly WKGridColumn filial = new WKGridColumn { Text = "Filial", DefaultWidth = 50, DefaultVisible = false };
		private readonly WKGridColumn departamento = new WKGridColumn { Text = "Departamento", DefaultWidth = 80, DefaultVisible = false };
		private readonly WKGridColumn cargo = new WKGridColumn { Text = "Cargo", DefaultWidth = 50, DefaultVisible = false };
		private readonly WKGridColumn escala = new WKGridColumn { Text = "Escala", DefaultWidth = 50, DefaultVisible = false };
		/// <summary>
		/// The company the dictionary below was built for, compared with RadarInstance.EmpresaAtual
		/// on each lookup.
		/// </summary>
		private AbreEmpresaResult empresa;
		private Dictionary<uint, FuncionarioSimplificado> funcionarios;

		public FuncionarioFolhaCalculoGrid()
		{
			Columns.AddRange(new[]
			{
				codigo, nome, admissao, demissao, filial, departamento, cargo, escala,
				new WKGridColumn("Proventos", 80, n.GridHorizontalAlignment.Right, "TotalProventos"),
				new WKGridColumn("Descontos", 80, n.GridHorizontalAlignment.Right, "TotalDescontos"),
				new WKGridColumn("Líquido", 80, n.GridHorizontalAlignment.Right, "Liquido")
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

		public bool ExibirDepartamentoFuncionario
		{
			get { return departamento.DefaultVisible; }
			set { departamento.DefaultVisible = value; }
		}

		public bool ExibirCargoFuncionario
		{
			get { return cargo.DefaultVisible; }
			set { cargo.DefaultVisible = value; }
		}

		public bool ExibirEscalaFuncionario
		{
			get { return escala.DefaultVisible; }
			set { escala.DefaultVisible = value; }
		}

		/// <summary>The employees of the open company, read once per company.</summary>
		private FuncionarioSimplificado Funcionario(uint id)
		{
			if (funcionarios == null || empresa != RadarInstance.EmpresaAtual)
			{
				empresa = RadarInstance.EmpresaAtual;
				// With no company open the cache is an empty dictionary, so every lookup gives
				// null and the employee cells stay blank until a company opens.
				funcionarios = empresa == null ? new Dictionary<uint, FuncionarioSimplificado>()
					: new FuncionarioBiz(empresa).BuscaSimplificado().ToDictionary(f => f.Id);
			}
			FuncionarioSimplificado funcionario;
			// An id missing from the cache gives null rather than throwing, and the cache is not
			// reloaded for it: an employee added after the cache was built is not found until the
			// company changes.
			return funcionarios.TryGetValue(id, out funcionario) ? funcionario : null;
		}

		protected override void GetCellStyle(WKGridColumn column, object source, int rowIndex, n.GridStyleInfo style)
		{
			FolhaFuncionario folha = source as FolhaFuncionario;
			// A row that is not a FolhaFuncionario, or whose employee is not found, skips the
			// switch below and only goes through the base.
			FuncionarioSimplificado funcionario = folha == null ? null : Funcionario(folha.IdFuncionario);
			if (funcionario != null)
			{
				if (column == codigo)
					style.Text = funcionario.Codigo.ToString();
				else if (column == nome)
					style.Text = funcionario.Nome;
				else if (column == admissao)
					style.Text = Data(funcionario.DataAdmissao);
				else if (column == demissao)
					style.Text = Data(funcionario.DataDemissao);
				else if (column == filial)
					style.Text = funcionario.IdFilial.ToString();
				else if (column == departamento)
					style.Text = funcionario.IdDepartamento.ToString();
				else if (column == cargo)
					style.Text = funcionario.IdCargo.ToString();
				else if (column == escala)
					style.Text = funcionario.IdEscala.ToString();
			}
			// Called for every column, the totals included, after the employee text is set.
			base.GetCellStyle(column, source, rowIndex, style);
		}

		private static string Data(System.DateTime data)
		{
			// A zeroed date, as DateTimeHelper.EhDataZerada judges it, shows empty (for example an
			// employee with no dismissal); any other shows as day, month and four-digit year.
			return DateTimeHelper.EhDataZerada(data) ? string.Empty : data.ToString("dd/MM/yyyy");
		}
	}
}
