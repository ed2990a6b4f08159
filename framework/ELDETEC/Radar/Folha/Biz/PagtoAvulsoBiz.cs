using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Os pagamentos a trabalhadores avulsos (FPAvulso, pagamentosAvulsos.xml).
	/// </summary>
	public class PagtoAvulsoBiz : BaseBiz
	{
		public PagtoAvulsoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Todos os pagamentos, por código.</summary>
		public PagtoAvulso[] Busca()
		{
			return PagtoAvulsoDataService.Instance.Busca(Empresa).OrderBy(p => p.Codigo).ToArray();
		}

		/// <summary>Grava; um pagamento novo recebe o Id e o código seguinte ao maior.</summary>
		public void Grava(ref PagtoAvulso pagto)
		{
			if (pagto.Id == 0)
			{
				pagto.Codigo = PagtoAvulsoDataService.Instance.Busca(Empresa).Select(p => p.Codigo).DefaultIfEmpty(0u).Max() + 1;
			}
			PagtoAvulsoDataService.Instance.Grava(Empresa, pagto);
		}

		public void Exclui(PagtoAvulso pagto)
		{
			PagtoAvulsoDataService.Instance.Exclui(Empresa, pagto.Id);
		}
	}
}
