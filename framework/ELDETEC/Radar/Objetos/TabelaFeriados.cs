using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma tabela de feriados da empresa (nacional, de um estado, de um município...).
	/// </summary>
	[Serializable]
	public class TabelaFeriados : WKObject
	{
		public ushort Id { get; set; }

		public string Nome { get; set; } = string.Empty;

		public override string ToString()
		{
			return Nome;
		}
	}
}
