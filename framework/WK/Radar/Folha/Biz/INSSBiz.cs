using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll's INSS tables. The modules reach it by name (ReflectionHelper).
	/// </summary>
	public class INSSBiz : BaseBiz
	{
		public INSSBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The tables in force up to the month (all when it is null), oldest first.
		/// </summary>
		public INSS[] Busca(MesAno ate)
		{
			return INSSDataService.Instance.Busca()
				.Where(t => ate == null || new MesAno(t.Vigencia) <= ate)
				.OrderBy(t => t.Vigencia)
				.ToArray();
		}
	}
}
