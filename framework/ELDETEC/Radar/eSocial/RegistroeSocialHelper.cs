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
	}
}
