using WK;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>Records of the eSocial as the panel builds them.</summary>
	public static class RegistroeSocialHelper
	{
		/// <summary>
		/// A copy of the record as a record of the layout given in the user's version (null for no
		/// record); the events it already has keep their version.
		/// </summary>
		public static RegistroeSocial GetRegistroVersao(TipoRegistroeSocial tipo, RegistroeSocial registro, VersaoLeiauteeSocial versao)
		{
			if (registro == null)
				return null;
			RegistroeSocial copia = new RegistroeSocial(registro);
			copia.Tipo = tipo;
			copia.VersaoLeiaute = LeiauteseSocial.GetVersaoLeiaute(tipo, versao);
			return copia;
		}

		/// <summary>
		/// The event given as one of the layout in the version its file names (1.0, 1.1, 1.2); a
		/// version the panel does not write is refused.
		/// </summary>
		public static EventoeSocial GetEventoVersao(TipoRegistroeSocial tipo, EventoeSocial evento, decimal versao)
		{
			VersaoLeiauteeSocial leiaute = (VersaoLeiauteeSocial)(int)decimal.Round(versao * 10m);
			if (versao * 10m != decimal.Round(versao * 10m) || !System.Enum.IsDefined(typeof(VersaoLeiauteeSocial), leiaute))
				throw new WKConsistenciaException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Versão {0} do leiaute do eSocial não suportada.", versao));
			evento.Tipo = tipo;
			evento.VersaoLeiaute = leiaute;
			return evento;
		}
	}
}
