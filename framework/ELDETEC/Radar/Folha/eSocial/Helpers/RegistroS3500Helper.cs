using WK;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Folha.eSocial.Helpers
{
	/// <summary>The exclusion of events of a labour lawsuit (S-3500).</summary>
	public static class RegistroS3500Helper
	{
		/// <summary>The receipt of the event the exclusion excludes, as RegistroS3000Helper reads it.</summary>
		public static string GetReciboEvento(string recibo, TipoIdentificacaoAmbiente ambiente, EventoeSocial evento, string idEvento)
		{
			return RegistroS3000Helper.GetReciboEvento(recibo, ambiente, evento, idEvento);
		}
	}
}
