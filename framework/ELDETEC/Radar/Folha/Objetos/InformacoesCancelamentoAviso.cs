using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The cancellation of a notice: its date, reason and note.</summary>
	[Serializable]
	public class InformacoesCancelamentoAviso
	{
		public DateTime Data { get; set; }

		public MotivoCancelamentoAvisoPrevio Motivo { get; set; }

		public string Observacao { get; set; } = string.Empty;

		/// <summary>The notice was cancelled: a date or a reason was given.</summary>
		public bool PossuiInformacao
		{
			get { return Data != DateTime.MinValue || Motivo != MotivoCancelamentoAvisoPrevio.Nenhum; }
		}
	}
}
