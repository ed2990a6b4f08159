using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several Adicionais of the open company (codes separated by commas).
	/// </summary>
	public class AdicionalTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<Adicional>
	{
		protected override string DescricaoSelecao
		{
			get { return "Adicionais"; }
		}

		protected override IEnumerable<Adicional> Busca(AbreEmpresaResult empresa)
		{
			return new AdicionalBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((Adicional)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Adicional)registro).Descricao;
		}
	}
}
