using System;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>Where and when the eSocial received an event: tpAmb 1 production, 2 restricted production.</summary>
	public class TRecepcaoRetornoEvento
	{
		public ushort tpAmb;

		public DateTime dhRecepcao;

		public string versaoAppRecepcao;

		public string protocoloEnvioLote;
	}
}
