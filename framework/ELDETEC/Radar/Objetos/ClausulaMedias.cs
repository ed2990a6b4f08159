using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// How an average (DFMedia's record) is taken: the value, the period of MesesPeriodo months,
	/// averaged over MesesMedia months or the MesesMaiorValor highest ones.
	/// </summary>
	[Serializable]
	public class ClausulaMedias : ClausulaConvencao
	{
		public ushort IdMediaEvento { get; set; }

		public TipoMedia TipoMedia { get; set; }

		public TipoValorEvento TipoValorEvento { get; set; }

		public TipoPeriodoMedias TipoPeriodoMedias { get; set; }

		public ushort MesesPeriodo { get; set; }

		public ushort MesesMedia { get; set; }

		public ushort MesesMaiorValor { get; set; }

		public bool ConsiderarMesCalculo { get; set; }

		public bool ConsiderarMesGerouAvo { get; set; }

		public bool ConsiderarSomenteMesGerouAvo { get; set; }

		public decimal PercentualSalarioHora { get; set; }

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.MEDIAS; }
		}
	}
}
