using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um município, pelo seu código do IBGE.
	/// </summary>
	[Serializable]
	public class Municipio : WKObject
	{
		public uint Id { get; set; }

		/// <summary>The IBGE code, which is the id.</summary>
		public uint Codigo
		{
			get { return Id; }
		}

		public string Nome { get; set; } = string.Empty;

		/// <summary>A sigla do estado.</summary>
		public string UF { get; set; } = string.Empty;

		public override string ToString()
		{
			return string.Format("{0}/{1}", Nome, UF);
		}
	}
}
