namespace ELDETEC.Radar
{
	/// <summary>Which companies of the data folder RadarInterop.GetEmpresasInstaladas lists.</summary>
	public class FiltroEmpresas
	{
		public FiltroEmpresas(Modulo modulo)
		{
			Modulo = modulo;
		}

		public Modulo Modulo { get; private set; }

		/// <summary>Leaves out the companies whose base is newer than the installation.</summary>
		public bool FiltrarVersaoDaBase { get; set; }
	}
}
