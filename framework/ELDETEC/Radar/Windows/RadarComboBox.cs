namespace ELDETEC.Radar.Windows
{
	/// <summary>The texts the suite's combo boxes share.</summary>
	public static class RadarComboBox
	{
		/// <summary>The first item of a combo box of records: none chosen.</summary>
		public const string NENHUM = "(Nenhuma)";
	}
}
