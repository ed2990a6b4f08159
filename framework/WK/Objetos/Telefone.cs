using System;

namespace WK.Objetos
{
	/// <summary>
	/// Telefone de um cadastro: DDD, número e ramal.
	/// </summary>
	[Serializable]
	public class Telefone : WKObject
	{
		public ushort DDD { get; set; }

		public uint Numero { get; set; }

		public uint Ramal { get; set; }
	}
}
