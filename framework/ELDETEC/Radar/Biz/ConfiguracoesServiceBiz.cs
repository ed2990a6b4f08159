using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>The settings of the suite's services, shared by every company of the installation.</summary>
	public class ConfiguracoesServiceBiz
	{
		/// <summary>A copy of the stored settings, or null when none were saved yet.</summary>
		public ConfiguracoesServices Busca()
		{
			ConfiguracoesServices configuracoes = ConfiguracoesServicesDataService.Instance.Le();
			return configuracoes == null ? null : new ConfiguracoesServices(configuracoes);
		}

		public void Grava(ConfiguracoesServices configuracoes)
		{
			ConfiguracoesServicesDataService.Instance.Grava(configuracoes);
		}
	}
}
