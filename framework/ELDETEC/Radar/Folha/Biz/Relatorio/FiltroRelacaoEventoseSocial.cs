using System;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The eSocial events sent (in a lote) whose generation falls between the two dates.</summary>
	[Serializable]
	public class FiltroRelacaoEventoseSocial
	{
		public DateTime DataInicial { get; set; } = DateTime.MinValue;

		public DateTime DataFinal { get; set; } = DateTime.MinValue;

		/// <summary>Also the events generated and not sent yet.</summary>
		public bool IncluirNaoEnviados { get; set; }
	}
}
