using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Code box of several payment forms (codes separated by commas); F4 lists them with check boxes.</summary>
	public class FormaPagamentoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<FormaPagamento>
	{
		protected override string DescricaoSelecao
		{
			get { return "Formas de Pagamento"; }
		}

		protected override IEnumerable<FormaPagamento> Busca(AbreEmpresaResult empresa)
		{
			return new FormaPagamentoBiz(empresa).BuscaF4();
		}

		protected override string GetCodigo(object registro)
		{
			return ((FormaPagamento)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((FormaPagamento)registro).Descricao;
		}
	}
}
