using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A payment exception of a calculation: the employees of the chosen ids (branches, salary
	/// kinds, ...) are paid on DataPagamento instead of the calculation's date.
	/// </summary>
	[Serializable]
	public class ExcecaoPagamento
	{
		private SortedSet<ushort> ids = new SortedSet<ushort>();

		public TipoExcecaoPagamento TipoExcecao { get; set; }

		public DateTime DataPagamento { get; set; }

		public void AdicionaIds(ushort[] novos)
		{
			foreach (ushort id in novos)
				ids.Add(id);
		}

		public ICollection<ushort> GetIds()
		{
			return new List<ushort>(ids);
		}

		public ExcecaoPagamento Copia()
		{
			ExcecaoPagamento copia = new ExcecaoPagamento();
			copia.TipoExcecao = TipoExcecao;
			copia.DataPagamento = DataPagamento;
			copia.ids = new SortedSet<ushort>(ids);
			return copia;
		}
	}
}
