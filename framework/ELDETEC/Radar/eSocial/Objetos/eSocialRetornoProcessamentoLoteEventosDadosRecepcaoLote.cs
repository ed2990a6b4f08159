/*
 * When the eSocial received the consulted batch, and the sending's protocol.
 */
using System;

namespace ELDETEC.Radar.eSocial.Objetos
{
	public class eSocialRetornoProcessamentoLoteEventosDadosRecepcaoLote
	{
		public DateTime dhRecepcao;

		public string protocoloEnvio;
	}
}
