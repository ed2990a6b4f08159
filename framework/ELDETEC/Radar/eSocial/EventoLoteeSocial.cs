using System;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>Um evento dentro de um lote enviado ao eSocial: o Id do seu arquivo e o retorno do seu processamento.</summary>
	[Serializable]
	public class EventoLoteeSocial
	{
		public string IdeEventoeSocial { get; set; } = string.Empty;

		public ProcessamentoEvento ProcessamentoEvento { get; set; } = new ProcessamentoEvento();
	}
}
