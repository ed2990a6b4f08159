namespace WK.Windows.Forms
{
	/// <summary>
	/// How many records the editors of the program included and deleted since it started.
	/// </summary>
	public static class RadarDataFormRegistroEditor
	{
		private static readonly object trava = new object();

		public static int QtdInclusoes { get; private set; }

		public static int QtdExclusoes { get; private set; }

		public static void IncrementaQtdInclusoes()
		{
			lock (trava)
				QtdInclusoes++;
		}

		public static void IncrementaQtdExclusoes()
		{
			lock (trava)
				QtdExclusoes++;
		}
	}
}
