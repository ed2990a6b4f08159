using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>Leitura das formas de pagamento da empresa.</summary>
	public class FormaPagamentoBiz : BaseBiz
	{
		public FormaPagamentoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>A forma com o id, ou null (também para o id 0).</summary>
		public FormaPagamento Le(uint id)
		{
			return id == 0 ? null : FormaPagamentoDataService.Instance.Busca(Empresa).FirstOrDefault(f => f.Id == id);
		}

		/// <summary>As formas em ordem de código, para a lista do F4.</summary>
		public FormaPagamento[] BuscaF4()
		{
			return FormaPagamentoDataService.Instance.Busca(Empresa).OrderBy(f => f.Codigo).ToArray();
		}
	}
}
