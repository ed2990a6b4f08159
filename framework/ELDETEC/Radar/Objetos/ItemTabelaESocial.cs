using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um item de uma tabela do eSocial, como um risco ocupacional.
	/// </summary>
	[Serializable]
	public class ItemTabelaESocial : WKObject
	{
		public int Id { get; set; }

		public TipoTabelaESocial Tabela { get; set; }

		public string Codigo { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;

		/// <summary>No longer offered for new records; those that use it keep it.</summary>
		public bool Inativo { get; set; }

		public override string ToString()
		{
			return string.Format("{0} - {1}", Codigo, Descricao);
		}
	}
}
