using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several escalas of the open company (codes separated by commas); its ids
	/// (Get/SetIdsSelecionados) are their ids.
	/// </summary>
	public class EscalaTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Escala>
	{
		protected override string DescricaoSelecao
		{
			get { return "Escalas"; }
		}

		protected override IEnumerable<Escala> Busca(AbreEmpresaResult empresa)
		{
			return new EscalaBiz(empresa).Busca().OrderBy(r => r.Id).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Escala)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Escala)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((Escala)registro).Id;
		}
	}
}
