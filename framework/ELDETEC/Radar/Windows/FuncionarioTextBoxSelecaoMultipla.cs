using System.Collections.Generic;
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

		protected override IEnumerable<FuncionarioSimplificado> Busca(AbreEmpresaResult empresa)
		{
			return new FuncionarioBiz(empresa).BuscaSimplificado();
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
