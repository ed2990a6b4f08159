using System;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>Leitura das CATs (comunicações de acidente de trabalho) da empresa.</summary>
	public class CATBiz : BaseBiz
	{
		public CATBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The report with the id that a leave starting on inicio names, or null: a report dated
		/// after the start of the leave is not its report.
		/// </summary>
		public CAT Le(DateTime inicio, uint id)
		{
			CAT cat = id == 0 ? null : CATDataService.Instance.Le(Empresa, id);
			return cat != null && cat.DataAcidente.Date <= inicio.Date ? cat : null;
		}
	}
}
