using System;

namespace ELDETEC.Radar.Ponto.Objetos.REPs
{
	/// <summary>
	/// A REP (electronic time clock) of the company: its code and description, its branch, its
	/// 17-digit number (the one in the header of its AFD files), how its punches are read and the IP
	/// of the machine that collects them (empty: the server).
	/// </summary>
	[Serializable]
	public class Rep : WK.WKObject
	{
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public ushort IdFilial { get; set; }

		public string NumeroRep { get; set; } = string.Empty;

		public TipoIntegracaoRep TipoIntegracao { get; set; }

		public string IpServidor { get; set; } = string.Empty;

		/// <summary>Where the REP answers on the network ("host:porta"; empty: none), for the automatic collection.</summary>
		public string Endereco { get; set; } = string.Empty;
	}
}
