using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma ocupação da Classificação Brasileira de Ocupações.
	/// </summary>
	[Serializable]
	public class CBO : WKObject
	{
		public string Codigo { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;

		public TipoCBO Tipo { get; set; }

		public override string ToString()
		{
			return string.Format("{0} - {1}", Codigo, Descricao);
		}
	}
}
