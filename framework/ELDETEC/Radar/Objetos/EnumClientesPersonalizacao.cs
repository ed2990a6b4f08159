namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Client codes of the customizations (RadarPersonalizacaoBaseInfo.CodigoCliente) that screens
	/// test for. The numbers are this installation's settings: a company gets the customization when
	/// its personalization carries the code.
	/// </summary>
	public static class EnumClientesPersonalizacao
	{
		/// <summary>Shows the hourly workers' balance of hours in the branch's payroll properties.</summary>
		public const int ZAMPROGROUPBRASIL = 9001;
	}
}
