using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um histórico dos lançamentos. A descrição pode ter "*" onde entram os complementos de
	/// cada lançamento. Modulo é o grupo de históricos a que pertence (Nenhum: de todos).
	/// </summary>
	[Serializable]
	public class Historico
	{
		public ushort Id { get; set; }

		public string Descricao { get; set; }

		public Modulo Modulo { get; set; }
	}
}
