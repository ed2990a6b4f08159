using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>Um lote de eventos enviado ao eSocial e o retorno de cada um.</summary>
	[Serializable]
	public class LoteEnvioeSocial
	{
		private readonly List<EventoLoteeSocial> eventos = new List<EventoLoteeSocial>();

		public uint Id { get; set; }

		public List<EventoLoteeSocial> Eventos
		{
			get { return eventos; }
		}

		/// <summary>O evento do lote com o Id de arquivo, ou null.</summary>
		public EventoLoteeSocial GetEvento(string idEvento)
		{
			return eventos.FirstOrDefault(e => e.IdeEventoeSocial == idEvento);
		}
	}
}
