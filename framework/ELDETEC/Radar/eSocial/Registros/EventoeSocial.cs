using System;

namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>
	/// Um evento gerado para um histórico do registro.
	/// </summary>
	[Serializable]
	public class EventoeSocial : ICloneable
	{
		public object Clone()
		{
			return MemberwiseClone();
		}

		public ushort IdHistorico { get; set; }

		/// <summary>The event's number in its record (IdHistorico), as the eSocial panel names it.</summary>
		public ushort Id
		{
			get { return IdHistorico; }
			set { IdHistorico = value; }
		}

		/// <summary>The layout the event sends (its record's).</summary>
		public TipoRegistroeSocial Tipo { get; set; }

		public StatusRegistroeSocial Status { get; set; }

		public DateTime DataGeracao { get; set; }

		/// <summary>O Id do arquivo do evento.</summary>
		public string IDEvento { get; set; } = string.Empty;

		/// <summary>O recibo que o eSocial deu ao evento processado.</summary>
		public string NroRecibo { get; set; } = string.Empty;

		/// <summary>O lote em que o evento foi enviado (0: nenhum).</summary>
		public uint IdLote { get; set; }

		public TipoOperacaoeSocial OperacaoeSocial { get; set; }

		/// <summary>The person responsible for the event's information (0: none).</summary>
		public uint IdResponsavel { get; set; }

		/// <summary>The layout version the event is written in.</summary>
		public VersaoLeiauteeSocial VersaoLeiaute { get; set; } = VersaoLeiauteeSocial.S_1_2;

		/// <summary>O eSocial respondeu ao evento: processado com recibo, ou rejeitado.</summary>
		public bool Processado
		{
			get { return Status == StatusRegistroeSocial.Processado || Status == StatusRegistroeSocial.Rejeitado; }
		}

		/// <summary>Accepted by the eSocial (processed with a receipt).</summary>
		public bool Efetivo
		{
			get { return Status == StatusRegistroeSocial.Processado && !string.IsNullOrEmpty(NroRecibo); }
		}

		/// <summary>Not sent yet: pending or generated (a pending event can still be removed).</summary>
		public bool Pendente
		{
			get { return Status == StatusRegistroeSocial.Pendente || Status == StatusRegistroeSocial.Gerado; }
		}
	}
}
