using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A user's permission on one area: the whole area (Supervisor) or part of it.
	/// </summary>
	public class PermissaoBase
	{
		private readonly List<PermissaoAcesso> acessos = new List<PermissaoAcesso>();

		public TipoPermissaoRH TipoPermissao { get; set; }

		public bool Supervisor { get; set; }

		/// <summary>The area's permissions held, for part of an area; kept as read.</summary>
		internal List<PermissaoAcesso> Acessos
		{
			get { return acessos; }
		}

		/// <summary>
		/// True when the area's screen opens: always for a supervisor, and with parcial also for
		/// part of the area.
		/// </summary>
		public virtual bool PodeAbrirTela(bool parcial)
		{
			return Supervisor || (parcial && acessos.Count > 0);
		}
	}
}
