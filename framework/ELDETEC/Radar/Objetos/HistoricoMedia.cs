using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A version of an average (MediaEvento), in force from Inicio.
	/// </summary>
	public class HistoricoMedia
	{
		public HistoricoMedia()
		{
		}

		/// <summary>A new version from today, with the average's current description.</summary>
		public HistoricoMedia(MediaEvento media)
		{
			Inicio = DateTime.Today;
			Descricao = media.Descricao;
		}

		[DisplayName("Início")]
		public DateTime Inicio { get; set; }

		[DisplayName("Descrição")]
		public string Descricao { get; set; }
	}
}
