using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several employees of the open company (codes separated by commas).
	/// </summary>
	public class FuncionarioTextBoxSelecaoMultipla : F4TextBox
	{
		public FuncionarioTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

		/// <summary>The employees chosen; null clears the box.</summary>
		public IList<FuncionarioSimplificado> ItensSelecionados
		{
			get { return Selecionados.Cast<FuncionarioSimplificado>().ToList(); }
			set { SetSelecionados(value == null ? null : value.Cast<object>()); }
		}

		protected override string DescricaoSelecao
		{
			get { return Funcionario.DescricaoTelaPluralUpper; }
		}

		protected override IEnumerable BuscaRegistros()
		{
			return RadarInstance.TemEmpresaAberta ? new FuncionarioBiz(RadarInstance.EmpresaAtual).BuscaSimplificado() : new FuncionarioSimplificado[0];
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
