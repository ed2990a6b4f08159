using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several sindicatos of the open company (codes separated by commas); its ids
	/// (Get/SetIdsSelecionados) are their ids.
	/// </summary>
	public class SindicatoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<SindicatoBase>
	{
		protected override string DescricaoSelecao
		{
			get { return "Sindicatos"; }
		}

		protected override IEnumerable<SindicatoBase> Busca(AbreEmpresaResult empresa)
		{
			return new SindicatoBiz(empresa).Busca().OrderBy(r => r.Id).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((SindicatoBase)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((SindicatoBase)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((SindicatoBase)registro).Id;
		}
	}
}
