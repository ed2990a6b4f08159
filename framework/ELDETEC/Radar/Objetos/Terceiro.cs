using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Pessoa ou empresa de fora que presta serviços à empresa (nos treinamentos, uma escola ou um
	/// instrutor).
	/// </summary>
	[Serializable]
	public class Terceiro : TerceiroBase
	{
		public TipoTerceiroTreinamento TipoTerceiroTreinamento { get; set; }

		public TipoInscricao TipoInscricao { get; set; }

		public string NumeroInscricao { get; set; } = string.Empty;
	}
}
