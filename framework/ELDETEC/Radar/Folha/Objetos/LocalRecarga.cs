using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um local de recarga dos cartões de vale-transporte: código, descrição e a rede de recarga.
	/// </summary>
	[Serializable]
	public class LocalRecarga : WKObject
	{
		/// <summary>0 until the place is saved.</summary>
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public TipoRedeRecarga TipoRedeRecarga { get; set; }

		/// <summary>The copy being edited is the same place as the one listed (FPLocalRecarga's editor finds it so).</summary>
		public override bool Equals(object obj)
		{
			LocalRecarga outro = obj as LocalRecarga;
			return outro != null && outro.Id == Id && (Id != 0 || ReferenceEquals(this, outro));
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
	}
}
