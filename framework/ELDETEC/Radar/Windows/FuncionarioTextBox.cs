using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one employee of the open company; F4 lists the employees (the dismissed ones
	/// only with ExibirDemitidos).
	/// </summary>
	public class FuncionarioTextBox : RegistroEmpresaTextBox<Funcionario>
	{
		public FuncionarioTextBox()
		{
			ExibirDemitidos = true;
		}

		public bool ExibirDemitidos { get; set; }

		/// <summary>The company whose people F4 lists (null: the open company), as FPMultVinc points it at another company.</summary>
		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>The people of the box's register (TipoCadastroEmpregado) in the open company.</summary>
		public FuncionarioBiz FuncionarioBiz
		{
			get { return funcionarioBiz ?? (funcionarioBiz = CriaBiz(TipoCadastroEmpregado, null)); }
		}

		private FuncionarioBiz funcionarioBiz;

		/// <summary>The register the box lists: employees (the default), autonomous workers or lawsuit third parties.</summary>
		public TipoCadastroEmpregado TipoCadastroEmpregado { get; set; }

		/// <summary>Only the people the rule keeps (null: all).</summary>
		public IRegraFiltroFuncionario Filtro { get; set; }

		internal static FuncionarioBiz CriaBiz(TipoCadastroEmpregado tipo, AbreEmpresaResult empresa)
		{
			switch (tipo)
			{
				case TipoCadastroEmpregado.Autonomo: return new AutonomoBiz(empresa);
				case TipoCadastroEmpregado.TerceiroProcTrab: return new TerceiroProcTrabBiz(empresa);
				default: return new FuncionarioBiz(empresa);
			}
		}

		/// <summary>A branch box whose branch limits the employees listed; null lists all.</summary>
		public F4TextBox FilialTextBox { get; set; }

		/// <summary>The id of the employee in the box (0: none); setting it shows its code.</summary>
		public uint IdFuncionario
		{
			get { return FuncionarioSelecionado == null ? 0 : FuncionarioSelecionado.Id; }
			set { SetIdsSelecionados(value == 0 ? new uint[0] : new[] { value }); }
		}

		public Funcionario FuncionarioSelecionado
		{
			get { return RegistroSelecionado as Funcionario; }
		}

		public FuncionarioSimplificado FuncionarioSimplificadoSelecionado
		{
			get { return FuncionarioSelecionado == null ? null : new FuncionarioSimplificado(FuncionarioSelecionado); }
			set { IdFuncionario = value == null ? 0 : value.Id; }
		}

		/// <summary>The forms bind the box to the person's id (IdFuncionario, Id...), not to the code typed.</summary>
		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Empregados"; }
		}

		protected override IEnumerable<Funcionario> Busca(AbreEmpresaResult empresa)
		{
			string filial = FilialTextBox == null ? string.Empty : FilialTextBox.Text.Trim();
			return CriaBiz(TipoCadastroEmpregado, Empresa ?? empresa).Busca()
				.Where(f => Filtro == null || Filtro.Atende(f))
				.Where(f => ExibirDemitidos || f.DataDemissao == System.DateTime.MinValue)
				.Where(f => filial.Length == 0 || f.IdFilial.ToString() == filial)
				.OrderBy(f => f.Codigo).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Funcionario)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Funcionario)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((Funcionario)registro).Id;
		}
	}
}
