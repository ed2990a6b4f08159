using System;
using System.Collections.Generic;

namespace WK
{
	/// <summary>
	/// Os textos que completam um histórico, na ordem dos "*" da sua descrição.
	/// </summary>
	[Serializable]
	public class ComplementoHistorico
	{
		public ComplementoHistorico()
		{
			Itens = new List<string>();
		}

		public ComplementoHistorico(IEnumerable<string> itens)
		{
			Itens = new List<string>(itens);
		}

		public List<string> Itens { get; private set; }

		/// <summary>Some complement is filled.</summary>
		public bool TemComplementos
		{
			get { return Itens.Exists(i => !string.IsNullOrEmpty(i)); }
		}
	}
}
