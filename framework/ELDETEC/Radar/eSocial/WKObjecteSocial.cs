using WK;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>What the eSocial's objects share: how a layout version is written.</summary>
	public static class WKObjecteSocial
	{
		/// <summary>"S-1.2".</summary>
		public static string GetVersao(VersaoLeiauteeSocial versao)
		{
			return EnumHelper.GetDescricao(versao);
		}
	}
}
