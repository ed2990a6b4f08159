using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The DARF of the competências within the dates and of the branches added (none: all).</summary>
	public class DARFFiltro
	{
		private readonly List<ushort> filiais = new List<ushort>();

		public DateTime DataInicial { get; set; } = DateTime.MinValue;

		public DateTime DataFinal { get; set; } = DateTime.MaxValue;

		public void AdicionaFilial(params ushort[] ids)
		{
			filiais.AddRange(ids);
		}

		public bool Atende(DARF darf)
		{
			DateTime inicio = darf.Competencia.DataInicial;
			return inicio >= DataInicial && inicio <= DataFinal && (filiais.Count == 0 || filiais.Contains(darf.IdFilial));
		}
	}
}
