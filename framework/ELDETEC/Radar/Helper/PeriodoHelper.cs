using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Helper
{
	/// <summary>Counts of periods chosen in the Radar web settings.</summary>
	public static class PeriodoHelper
	{
		/// <summary>How many of the latest vacation periods the choice takes (Nenhum: none; Todos: all).</summary>
		public static int DefineQuantidadePeriodos(TipoQuantidadePeriodo tipo)
		{
			switch (tipo)
			{
				case TipoQuantidadePeriodo.Nenhum:
					return 0;
				case TipoQuantidadePeriodo.Todos:
					return int.MaxValue;
				default:
					return (int)tipo;
			}
		}
	}
}
