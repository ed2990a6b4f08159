using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A form of payment of salaries (formasPagamento.xml).</summary>
	[Serializable]
	public class FormaPagamento : WKObject
	{
		public ushort Id { get; set; }

		public string Codigo { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;
	}
}
