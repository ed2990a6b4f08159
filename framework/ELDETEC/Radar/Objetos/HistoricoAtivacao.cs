using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma mudança de estado de um cadastro: a partir de Data ele fica ativo ou inativo.
	/// </summary>
	[Serializable]
	public class HistoricoAtivacao : WKObject
	{
		public DateTime Data { get; set; }

		public bool Ativo { get; set; }
	}
}
