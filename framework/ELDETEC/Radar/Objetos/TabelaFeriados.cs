using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma tabela de feriados da empresa (nacional, de um estado, de um município...).
	/// </summary>
	[Serializable]
	public class TabelaFeriados : WKObject
	{
		public ushort Id { get; set; }

		public string Nome { get; set; } = string.Empty;

		/// <summary>The holidays of the table (&lt;feriado data descricao anual/&gt;; an annual one recurs on its day and month).</summary>
		public System.Collections.Generic.List<Feriado> Feriados { get; set; } = new System.Collections.Generic.List<Feriado>();

		public override string ToString()
		{
			return Nome;
		}
	}
}
