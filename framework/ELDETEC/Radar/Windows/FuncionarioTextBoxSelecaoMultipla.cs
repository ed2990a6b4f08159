using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several employees of the open company (codes separated by commas).
	/// </summary>
	public class FuncionarioTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<FuncionarioSimplificado>
	{
		protected override string DescricaoSelecao
		{
			get { return Funcionario.DescricaoTelaPluralUpper; }
		}

		/// <summary>Dismissed employees are offered too (the default).</summary>
		public bool ExibirDemitidos { get; set; } = true;

		/// <summary>When set, only the employees of the branch in that box (none chosen there: all).</summary>
		public FilialTextBox FilialTextBox { get; set; }

		/// <summary>Only the employees the filter keeps (null: all).</summary>
		public FuncionarioFiltro Filtro { get; set; }

		/// <summary>The register listed: employees (the default), autonomous workers or lawsuit third parties.</summary>
		public TipoCadastroEmpregado TipoCadastroEmpregado { get; set; }

		/// <summary>"0" stands for every employee.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override IEnumerable<FuncionarioSimplificado> Busca(AbreEmpresaResult empresa)
		{
			FuncionarioBiz biz = FuncionarioTextBox.CriaBiz(TipoCadastroEmpregado, empresa);
			IEnumerable<FuncionarioSimplificado> funcionarios = Filtro == null ? biz.BuscaSimplificado() : biz.BuscaSimplificado(Filtro);
			ushort idFilial = FilialTextBox == null ? (ushort)0 : FilialTextBox.IdFilial;
			return funcionarios.Where(f => (idFilial == 0 || f.IdFilial == idFilial) && (ExibirDemitidos || !f.EstaDemitido(WK.DateTimeHelper.Today)));
		}

		protected override string GetCodigo(object registro)
		{
			return ((FuncionarioSimplificado)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((FuncionarioSimplificado)registro).Nome;
		}
	}
}
