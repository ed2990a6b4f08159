using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os dados de um terceiro que as listas mostram.
	/// </summary>
	[Serializable]
	public class TerceiroBase
	{
		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public string Nome { get; set; } = string.Empty;

		/// <summary>What the third party is to the payroll (Contribuinte_Individual...; Nenhum: not said).</summary>
		public TipoTerceiro Caracteristica { get; set; } = TipoTerceiro.Nenhum;

		public TipoTerceiro GetTipoTerceiro()
		{
			return Caracteristica;
		}
	}
}
