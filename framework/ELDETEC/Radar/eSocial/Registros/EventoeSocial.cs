using System;

namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>
	/// Um evento gerado para um histórico do registro.
	/// </summary>
	[Serializable]
	public class EventoeSocial
	{
		public ushort IdHistorico { get; set; }

		public StatusRegistroeSocial Status { get; set; }

		public DateTime DataGeracao { get; set; }

		/// <summary>O Id do arquivo do evento.</summary>
		public string IDEvento { get; set; } = string.Empty;

		/// <summary>O recibo que o eSocial deu ao evento processado.</summary>
		public string NroRecibo { get; set; } = string.Empty;

		/// <summary>O lote em que o evento foi enviado (0: nenhum).</summary>
		public uint IdLote { get; set; }

		public TipoOperacaoeSocial OperacaoeSocial { get; set; }

		/// <summary>O eSocial respondeu ao evento: processado com recibo, ou rejeitado.</summary>
		public bool Processado
		{
			get { return Status == StatusRegistroeSocial.Processado || Status == StatusRegistroeSocial.Rejeitado; }
		}
	}
}
