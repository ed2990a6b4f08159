using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A vacation: the acquisition and concession periods, the days and period of leave and of the
	/// days sold (abono pecuniário) and the situation.
	/// </summary>
	[Serializable]
	public class AnotacaoCTPSFerias : AnotacaoCTPS
	{
		public DateTime InicioPeriodoAquisitivo { get; set; }

		public DateTime FinalPeriodoAquisitivo { get; set; }

		public DateTime InicioPeriodo { get; set; }

		public DateTime FinalPeriodo { get; set; }

		public decimal DiasGozo { get; set; }

		public DateTime InicioFerias { get; set; }

		public DateTime FinalFerias { get; set; }

		public decimal DiasAbono { get; set; }

		public DateTime InicioAbonoPecuniario { get; set; }

		public DateTime FinalAbonoPecuniario { get; set; }

		public TipoSituacaoFerias TipoSituacaoFerias { get; set; }

		public override TipoAnotacao TipoAnotacaoCTPS { get { return TipoAnotacao.Ferias; } }

		public override DateTime DataAnotacao { get { return InicioFerias; } }
	}
}
