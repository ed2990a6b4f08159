using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>
	/// Um registro da empresa (p.ex. um cargo) e os eventos do eSocial gerados para ele.
	/// </summary>
	[Serializable]
	public class RegistroeSocial
	{
		/// <summary>Os leiautes cujos eventos vêm do SOC.</summary>
		public static readonly TipoRegistroeSocial[] RegistrosImportacaoSOC =
		{
			TipoRegistroeSocial.eSocial_S2210, TipoRegistroeSocial.eSocial_S2220, TipoRegistroeSocial.eSocial_S2240
		};

		private readonly List<EventoeSocial> eventos = new List<EventoeSocial>();

		public uint Id { get; set; }

		public TipoRegistroeSocial Tipo { get; set; }

		/// <summary>O id do registro da empresa, como texto.</summary>
		public string IdRegistro { get; set; } = string.Empty;

		public List<EventoeSocial> Eventos
		{
			get { return eventos; }
		}
	}
}
