using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Vínculos of the open company (codes separated by commas).
	/// </summary>
	public class VinculoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Vinculo>
	{
		protected override string DescricaoSelecao
		{
			get { return "Vínculos"; }
		}

		protected override IEnumerable<Vinculo> Busca(AbreEmpresaResult empresa)
		{
			return new VinculoBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Vinculo)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Vinculo)registro).Descricao;
		}
	}
}
