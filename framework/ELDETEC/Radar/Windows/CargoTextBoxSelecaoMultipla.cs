using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several cargos of the open company (codes separated by commas); its ids
	/// (Get/SetIdsSelecionados) are their ids.
	/// </summary>
	public class CargoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Cargo>
	{
		protected override string DescricaoSelecao
		{
			get { return "Cargos"; }
		}

		/// <summary>"0" stands for every cargo.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		/// <summary>The cargos of the open company.</summary>
		public CargoBiz CargoBiz
		{
			get { return new CargoBiz(RadarInstance.EmpresaAtual); }
		}

		protected override IEnumerable<Cargo> Busca(AbreEmpresaResult empresa)
		{
			return new CargoBiz(empresa).Busca().OrderBy(r => r.Id).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Cargo)registro).CodigoUtilizado;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Cargo)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Cargo)registro).Id;
		}
	}
}
