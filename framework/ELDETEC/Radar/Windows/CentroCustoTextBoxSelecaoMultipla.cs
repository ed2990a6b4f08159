using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several cost centres of the open company (codes separated by commas); its ids
	/// (Get/SetIdsSelecionados) are the cost centres' ids.
	/// </summary>
	public class CentroCustoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<CentroCusto>
	{
		protected override string DescricaoSelecao
		{
			get { return "Centros de Custos"; }
		}

		protected override IEnumerable<CentroCusto> Busca(AbreEmpresaResult empresa)
		{
			return new CentroCustoBiz(empresa).Busca().OrderBy(c => c.Codigo).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((CentroCusto)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((CentroCusto)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((CentroCusto)registro).Id;
		}
	}
}
