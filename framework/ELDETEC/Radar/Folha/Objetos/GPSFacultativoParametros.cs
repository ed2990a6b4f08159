using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The GPS of contributors who pay by themselves asked: the competência, the dates of issue and payment, the third parties (codes) and whether the payment is quarterly.</summary>
	[Serializable]
	public class GPSFacultativoParametros
	{
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public DateTime DataEmissao { get; set; }

		public DateTime DataPagamento { get; set; }

		public ushort[] Terceiros { get; set; } = new ushort[0];

		public bool RecolhimentoTrimestral { get; set; }
	}
}
