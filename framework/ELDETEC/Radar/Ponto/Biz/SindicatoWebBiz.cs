using System;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>The unions' agreements for web punches registered on the installation.</summary>
	public class SindicatoWebBiz
	{
		public RegistroSindicato[] BuscaTodos()
		{
			return SindicatoWebDataService.Instance.Busca();
		}

		/// <summary>The agreement with the id, or null.</summary>
		public RegistroSindicato Le(Guid id)
		{
			return SindicatoWebDataService.Instance.Le(id);
		}
	}
}
