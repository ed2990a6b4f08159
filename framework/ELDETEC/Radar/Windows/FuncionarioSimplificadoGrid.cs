using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of employees (FuncionarioSimplificado): code and name, and the admission, dismissal
	/// and branch columns that the Exibir... properties switch on.
	/// </summary>
	public class FuncionarioSimplificadoGrid : WKGrid
	{
		private readonly WKGridColumn admissao = new WKGridColumn { Text = "Admissão", MappingName = "DataAdmissao", DefaultWidth = 80 };
		private readonly WKGridColumn demissao = new WKGridColumn { Text = "Demissão", MappingName = "DataDemissao", DefaultWidth = 80 };
		private readonly WKGridColumn filial = new WKGridColumn { Text = "Filial", MappingName = "IdFilial", DefaultWidth = 50 };

		public FuncionarioSimplificadoGrid()
		{
			Columns.AddRange(new[]
			{
				new WKGridColumn { Text = "Código", MappingName = "Codigo", DefaultWidth = 60 },
				new WKGridColumn { Text = "Nome", MappingName = "Nome", DefaultWidth = 200 },
				admissao, demissao, filial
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

		/// <summary>Kept for the designer: the list has no job position column.</summary>
		public bool ExibirCargoFuncionario { get; set; }

		/// <summary>Kept for the designer: the list has no cost centre column.</summary>
		public bool ExibirCentroCustoFuncionario { get; set; }

		/// <summary>Kept for the designer: the list has no department column.</summary>
		public bool ExibirDepartamentoFuncionario { get; set; }

		/// <summary>Kept for the designer: the list has no work schedule column.</summary>
		public bool ExibirEscalaFuncionario { get; set; }
	}
}
