using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um horário de trabalho da empresa. Os horários do sistema (Sistema) são os que o próprio
	/// programa cria, como folga e compensado.
	/// </summary>
	[Serializable]
	public class Horario
	{
		public ushort Id { get; set; }

		public string Descricao { get; set; }

		public bool Sistema { get; set; }
	}
}
