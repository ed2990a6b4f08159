using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several third parties of the open company that Filtro accepts.
	/// </summary>
	public class TerceiroTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<TerceiroBase>
	{
		public TerceiroFiltro Filtro { get; set; }

		/// <summary>"0" stands for every third party.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Terceiros"; }
		}

		protected override IEnumerable<TerceiroBase> Busca(AbreEmpresaResult empresa)
		{
			return new TerceiroBiz(empresa).Busca(Filtro);
		}

		protected override string GetCodigo(object registro)
		{
			return ((TerceiroBase)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((TerceiroBase)registro).Nome;
		}
	}
}
