using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>How the DARF are issued: the dates, the kind, the employees and the DARF of a second copy.</summary>
	[Serializable]
	public class FiltroEmissaoDARF
	{
		public DateTime DataPagamento { get; set; } = DateTime.MinValue;

		public DateTime DataEmissao { get; set; } = DateTime.Today;

		public TipoDARF TipoDarf { get; set; } = TipoDARF.Todos;

		/// <summary>The employees (empty: all).</summary>
		public List<uint> IdFuncs { get; set; } = new List<uint>();

		public bool MultiEmpresa { get; set; }

		/// <summary>Whether the DARF goes out with its bar code (from the tax authority's site).</summary>
		public bool EmitirDARFCodBarra { get; set; }

		public string Observacao { get; set; } = string.Empty;

		/// <summary>The stored DARF issued again (Emissão 2ª via).</summary>
		public DARF DARF { get; set; }
	}
}
