using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma rubrica (evento) da folha: código e descrição.
	/// </summary>
	[Serializable]
	public class EventoSistema
	{
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; }

		public TipoEvento Tipo { get; set; }
	}
}
