using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um tipo de documento fiscal da empresa (documentos.xml: &lt;documento id codigo descricao
	/// filial/&gt;), de uma filial ou, com IdFilial 0, de todas.
	/// </summary>
	[Serializable]
	public class Documento
	{
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; }

		public ushort IdFilial { get; set; }
	}
}
