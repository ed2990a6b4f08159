using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Situações of the open company (codes separated by commas).
	/// </summary>
	public class SituacaoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Situacao>
	{
		protected override string DescricaoSelecao
		{
			get { return "Situações"; }
		}

		protected override IEnumerable<Situacao> Busca(AbreEmpresaResult empresa)
		{
			return new SituacaoBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Situacao)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Situacao)registro).Descricao;
		}
	}
}
