using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several departments of the open company (codes separated by commas); F4 lists
	/// them. The ids (Get/SetIdsSelecionados) are the departments' Id; the filters read the choice
	/// as ItensSelecionados.
	/// </summary>
	public class DepartamentoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Departamento>
	{
		/// <summary>"0" in the box stands for every department.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Departamento"; }
		}

		protected override IEnumerable<Departamento> Busca(AbreEmpresaResult empresa)
		{
			return new DepartamentoBiz(empresa).Busca().OrderBy(d => d.CodigoUtilizado).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Departamento)registro).CodigoUtilizado;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Departamento)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Departamento)registro).Id;
		}
	}
}
