using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consultas dos terceiros da empresa.
	/// </summary>
	public class TerceiroBiz : BaseBiz
	{
		public TerceiroBiz()
		{
		}

		public TerceiroBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os terceiros que o filtro aceita (todos sem filtro), por código.</summary>
		public Terceiro[] Busca(TerceiroFiltro filtro)
		{
			return TerceiroDataService.Instance.Busca(Empresa).Where(t => filtro == null || filtro.Aceita(t)).OrderBy(t => t.Codigo).ToArray();
		}

		/// <summary>Todos os terceiros, por código.</summary>
		public TerceiroBase[] Busca()
		{
			return Busca(null);
		}

		/// <summary>O terceiro com o id, ou null.</summary>
		public Terceiro Le(uint id)
		{
			return id == 0 ? null : TerceiroDataService.Instance.Busca(Empresa).FirstOrDefault(t => t.Id == id);
		}
	}
}
