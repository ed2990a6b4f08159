/*
 * Records a salary change as a work-card annotation; DataReajuste serves as its date when a period
 * filter checks it.
 */
using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A salary change: date, value, salary type, reason and history with its complement.</summary>
	[Serializable]
	public class AnotacaoCTPSReajusteSalarial : AnotacaoCTPS
	{
		public DateTime DataReajuste { get; set; }

		public decimal ValorSalario { get; set; }

		public ELDETEC.Radar.Objetos.TipoSalario TipoSalario { get; set; }

		public ELDETEC.Radar.Objetos.TipoMotivoReajuste MotivoReajuste { get; set; }

		public uint IdHistorico { get; set; }

		/// <summary>
		/// Starts as a new instance, so a fresh annotation has a complement object even before one
		/// is set.
		/// </summary>
		public ComplementoHistorico ComplementoHistorico { get; set; } = new ComplementoHistorico();

		public override TipoAnotacao TipoAnotacaoCTPS { get { return TipoAnotacao.ReajusteSalarial; } }

		public override DateTime DataAnotacao { get { return DataReajuste; } }
	}
}
