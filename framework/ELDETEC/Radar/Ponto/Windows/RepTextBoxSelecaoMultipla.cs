using System.Collections.Generic;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos.REPs;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Ponto.Windows
{
	/// <summary>
	/// Code box of several REPs of the open company (codes separated by commas); F4 lists them. The
	/// ids (Get/SetIdsSelecionados) are the REPs' Id.
	/// </summary>
	public class RepTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Rep>
	{
		/// <summary>"0" in the box stands for every REP.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "REPs"; }
		}

		protected override IEnumerable<Rep> Busca(AbreEmpresaResult empresa)
		{
			return new RepBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Rep)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Rep)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Rep)registro).Id;
		}
	}
}
