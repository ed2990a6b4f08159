using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several CBOs (codes separated by commas); F4 lists them with check boxes.
	/// </summary>
	public class CBOTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<CBO>
	{
		/// <summary>A 0 typed stands for every CBO.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "CBO"; }
		}

		protected override IEnumerable<CBO> Busca(AbreEmpresaResult empresa)
		{
			return new CBOBiz(empresa).Busca(null);
		}

		protected override string GetCodigo(object registro)
		{
			return ((CBO)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((CBO)registro).Descricao;
		}
	}
}
