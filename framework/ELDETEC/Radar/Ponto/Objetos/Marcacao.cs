using System;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// A punch of an employee: the day and the time, and, when it came from a REP's AFD file, the
	/// REP and the punch's sequence number there (NSR).
	/// </summary>
	public class Marcacao
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public DateTime Data { get; set; }

		public TimeSpan Hora { get; set; }

		/// <summary>The REP that recorded it (0: none).</summary>
		public ushort IdRep { get; set; }

		/// <summary>Its NSR in the REP's AFD (0: none).</summary>
		public uint Nsr { get; set; }

		/// <summary>The history under which the apuração set the punch aside (0: none, the punch counts).</summary>
		public ushort IdHistorico { get; set; }

		/// <summary>Whether the apuração counts the punch (none set it aside).</summary>
		public bool EhMarcacaoApuravel
		{
			get { return IdHistorico == 0; }
		}
	}
}
