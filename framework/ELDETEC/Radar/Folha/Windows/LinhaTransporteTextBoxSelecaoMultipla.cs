using System.Collections.Generic;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Code box of several transport lines of the open company (codes separated by commas); its
	/// ids (Get/SetIdsSelecionados) are the lines' ids.
	/// </summary>
	public class LinhaTransporteTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<LinhaTransporte>
	{
		/// <summary>"0" stands for every line.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Linhas de Transporte"; }
		}

		protected override IEnumerable<LinhaTransporte> Busca(AbreEmpresaResult empresa)
		{
			return new LinhaTransporteBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((LinhaTransporte)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((LinhaTransporte)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((LinhaTransporte)registro).Id;
		}
	}
}
