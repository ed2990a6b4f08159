namespace ELDETEC.Radar.eSocial
{
	/// <summary>The eSocial layouts by version.</summary>
	public static class LeiauteseSocial
	{
		/// <summary>
		/// The version a layout is written in when the user works in the version given: every layout
		/// of the panel has one in each version, so it is that one.
		/// </summary>
		public static VersaoLeiauteeSocial GetVersaoLeiaute(TipoRegistroeSocial tipo, VersaoLeiauteeSocial versao)
		{
			return versao;
		}
	}
}
