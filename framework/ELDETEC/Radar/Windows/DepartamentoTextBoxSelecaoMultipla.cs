using System.Collections;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several departments of the open company (codes separated by commas); F4 lists
	/// them. The ids (Get/SetIdsSelecionados) are the departments' Id.
	/// </summary>
	public class DepartamentoTextBoxSelecaoMultipla : F4TextBox
	{
		public DepartamentoTextBoxSelecaoMultipla()
		{
			SelecaoMultipla = true;
		}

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

		protected override IEnumerable BuscaRegistros()
		{
			if (!RadarInstance.TemEmpresaAberta)
				return new Departamento[0];
			return new DepartamentoBiz(RadarInstance.EmpresaAtual).Busca().OrderBy(d => d.CodigoUtilizado).ToArray();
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
