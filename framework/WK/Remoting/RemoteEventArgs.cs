using System;

namespace WK.Remoting
{
	/// <summary>
	/// Progress of a long process: the step reached of the total, a message, and whether it ended.
	/// </summary>
	[Serializable]
	public class RemoteEventArgs : EventArgs
	{
		public int Posicao { get; set; }

		public int Total { get; set; }

		public string Mensagem { get; set; } = string.Empty;

		public bool Finalizado { get; set; }
	}
}
