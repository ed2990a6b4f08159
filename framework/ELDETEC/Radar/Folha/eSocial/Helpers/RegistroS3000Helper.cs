using WK;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Folha.eSocial.Helpers
{
	/// <summary>The exclusion of events (S-3000).</summary>
	public static class RegistroS3000Helper
	{
		/// <summary>
		/// The receipt of the event the exclusion excludes: infoExclusao/nrRecEvt of its file, else the
		/// receipt given (the environment and the Id do not change it).
		/// </summary>
		public static string GetReciboEvento(string recibo, TipoIdentificacaoAmbiente ambiente, EventoeSocial evento, string idEvento)
		{
			string excluido = evento.Arquivo == null ? string.Empty : evento.Arquivo.GetValor("nrRecEvt");
			return excluido.Length > 0 ? excluido : recibo ?? string.Empty;
		}
	}
}
