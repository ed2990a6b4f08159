using System;
using System.Collections.Generic;

namespace WK.Objetos
{
	/// <summary>
	/// Histórico de uma lista de ids, como os riscos ocupacionais escolhidos numa data.
	/// </summary>
	[Serializable]
	public class HistoricoValoresInt : HistoricoItem
	{
		private List<int> valores = new List<int>();

		public List<int> Valores
		{
			get { return valores; }
			set { valores = value ?? new List<int>(); }
		}

		public override object Clone()
		{
			HistoricoValoresInt copia = (HistoricoValoresInt)base.Clone();
			copia.valores = new List<int>(valores);
			return copia;
		}
	}
}
