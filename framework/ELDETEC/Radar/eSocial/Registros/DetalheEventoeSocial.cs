using System;
using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>An event of a record of the eSocial as a list shows it: its leiaute and state.</summary>
	public class DetalheEventoeSocial
	{
		public DetalheEventoeSocial(TipoRegistroeSocial tipo, EventoeSocial evento)
		{
			Tipo = tipo;
			Evento = evento;
		}

		public TipoRegistroeSocial Tipo { get; private set; }

		public EventoeSocial Evento { get; private set; }

		/// <summary>In force: not turned down by the eSocial.</summary>
		public bool Ativo
		{
			get { return Evento.Status != StatusRegistroeSocial.Rejeitado; }
		}

		/// <summary>Accepted by the eSocial (processed with a receipt).</summary>
		public bool Efetivo
		{
			get { return Evento.Status == StatusRegistroeSocial.Processado && !String.IsNullOrEmpty(Evento.NroRecibo); }
		}

		public override string ToString()
		{
			return String.Format("{0} - {1} em {2:dd/MM/yyyy HH:mm}{3}", Tipo, Evento.Status, Evento.DataGeracao,
				String.IsNullOrEmpty(Evento.NroRecibo) ? string.Empty : " (recibo " + Evento.NroRecibo + ")");
		}
	}
}
