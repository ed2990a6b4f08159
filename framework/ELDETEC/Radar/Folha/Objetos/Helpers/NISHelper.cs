namespace ELDETEC.Radar.Folha.Objetos.Helpers
{
	/// <summary>The NIS (PIS/PASEP) as it is written.</summary>
	public static class NISHelper
	{
		/// <summary>12056789013 gives "120.56789.01-3".</summary>
		public static string FormataNIS(this ulong nis)
		{
			string digitos = nis.ToString().PadLeft(11, '0');
			return string.Format("{0}.{1}.{2}-{3}", digitos.Substring(0, 3), digitos.Substring(3, 5), digitos.Substring(8, 2), digitos.Substring(10, 1));
		}
	}
}
