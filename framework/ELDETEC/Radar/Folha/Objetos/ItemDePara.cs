using System;
using System.Xml.Serialization;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// One row of DeParaForm: the id of a record of the origin company and the id chosen for it in
	/// the destination company (0: none chosen yet).
	/// </summary>
	[Serializable]
	public class ItemDePara
	{
		public ItemDePara()
		{
		}

		public ItemDePara(uint idOrigem, TipoItemDePara tipo)
		{
			IdOrigem = idOrigem;
			TipoObjDePara = tipo;
		}

		[XmlAttribute("tipo")]
		public TipoItemDePara TipoObjDePara { get; set; }

		[XmlAttribute("origem")]
		public uint IdOrigem { get; set; }

		[XmlAttribute("destino")]
		public uint IdDestino { get; set; }
	}
}
