using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consulta aos itens das tabelas do eSocial da empresa.
	/// </summary>
	public class ItemTabelaESocialBiz
	{
		public ItemTabelaESocialBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		public ItemTabelaESocial[] Busca(TipoTabelaESocial tabela)
		{
			return ItemTabelaESocialDataService.Instance.Busca(Empresa, tabela).OrderBy(i => i.Codigo).ToArray();
		}

		/// <summary>
		/// O item com o id, ou null.
		/// </summary>
		public ItemTabelaESocial Le(TipoTabelaESocial tabela, int id)
		{
			return ItemTabelaESocialDataService.Instance.Busca(Empresa, tabela).FirstOrDefault(i => i.Id == id);
		}
	}
}
