using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos.REPs;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>The stored logs of the company's REPs, one per REP.</summary>
	public class LogBiz : BaseBiz
	{
		public LogBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public IEnumerable<LogRep> LeTodos()
		{
			return LogRepDataService.Instance.Busca(Empresa);
		}

		/// <summary>Replaces the stored log of the REP.</summary>
		public void Grava(LogRep log)
		{
			LogRepDataService.Instance.Grava(Empresa, log);
		}
	}
}
