using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um histórico dos lançamentos. A descrição pode ter "*" onde entram os complementos de
	/// cada lançamento. Modulo é o grupo de históricos a que pertence (Nenhum: de todos).
	/// </summary>
	[Serializable]
	public class Historico
	{
		public ushort Id { get; set; }

		/// <summary>The code shown in lists, which is the id.</summary>
		public string Codigo
		{
			get { return Id.ToString(); }
		}

		public string Descricao { get; set; }

		public Modulo Modulo { get; set; }

		/// <summary>Whether this record is a group of histories rather than a history.</summary>
		public bool EhGrupo { get; set; }

		/// <summary>The group the history is filed under (0: none).</summary>
		public ushort IdGrupo { get; set; }
	}
}
