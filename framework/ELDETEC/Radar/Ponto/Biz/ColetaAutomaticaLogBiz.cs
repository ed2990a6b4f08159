using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>The logs of the company's automatic collections of punches.</summary>
	public class ColetaAutomaticaLogBiz : BaseBiz
	{
		public ColetaAutomaticaLogBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public ColetaAutomaticaLog[] Busca()
		{
			return ColetaAutomaticaLogDataService.Instance.Busca(Empresa);
		}

		/// <summary>Saves the log; a new one comes back with its Id.</summary>
		public void Grava(ref ColetaAutomaticaLog log)
		{
			ColetaAutomaticaLogDataService.Instance.Grava(Empresa, log);
		}
	}
}
