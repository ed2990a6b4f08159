using System;
using System.Collections.Generic;
using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A scheduled sending of eSocial batches: its groups of events, how many days ahead the
	/// batches go, whether they are made by themselves, and the person responsible.
	/// </summary>
	[Serializable]
	public class EnvioAutomaticoGrupo
	{
		public List<TipoGrupoRegistroeSocial> TiposGrupo { get; set; } = new List<TipoGrupoRegistroeSocial>();

		public ushort DiasEnvioAntecipado { get; set; }

		public bool CriarLotesAutomaticamente { get; set; }

		/// <summary>The person responsible for the sending (Responsavel.Id).</summary>
		public uint IdResponsavel { get; set; }
	}
}
