using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.eSocial.Objetos;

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
			EventoeSocial copia = (EventoeSocial)MemberwiseClone();
			copia.Totalizadores = Totalizadores.ToList();
			return copia;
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

		/// <summary>The period the event refers to (perApur of a periodic event; MinValue for the others).</summary>
		public Competencia Periodo { get; set; } = Competencia.MinValue;

		/// <summary>
		/// The receipt of the event that this one rectifies or excludes (nrRecibo of ideEvento; an
		/// exclusion's receipt of the excluded event).
		/// </summary>
		public string NroReciboRetificacao { get; set; } = string.Empty;

		/// <summary>The event's file as it was read from a sent file (Windows-1252; not kept).</summary>
		public byte[] XmlImportacao { get; set; }

		/// <summary>The event's file read into its object (GetTypeArquivo; not kept).</summary>
		[field: NonSerialized]
		public eSocialEventoBase Arquivo { get; private set; }

		/// <summary>The totals (S-5001 to S-5013) the eSocial returned for the event.</summary>
		public List<TotalizadorEventoeSocial> Totalizadores { get; private set; } = new List<TotalizadorEventoeSocial>();

		/// <summary>The type an event's file is read into (XMLHelper).</summary>
		public Type GetTypeArquivo()
		{
			return typeof(eSocialEventoBase);
		}

		public void SetArquivo(object arquivo)
		{
			Arquivo = (eSocialEventoBase)arquivo;
		}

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
