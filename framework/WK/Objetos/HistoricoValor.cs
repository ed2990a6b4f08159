using System;

namespace WK.Objetos
{
	/// <summary>
	/// Histórico de um texto.
	/// </summary>
	[Serializable]
	public class HistoricoValor : HistoricoItem
	{
		public string Valor { get; set; }

		public override string ToString()
		{
			return Valor ?? string.Empty;
		}
	}
}
