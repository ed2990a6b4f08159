using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A union of the employers.</summary>
	[Serializable]
	public class SindicatoPatronal : SindicatoBase
	{
		public SindicatoPatronal()
		{
		}

		public SindicatoPatronal(SindicatoPatronal src)
			: base(src)
		{
			TipoContribuicao = src.TipoContribuicao;
			DatasPagamento = (DateTime[])src.DatasPagamento.Clone();
		}

		/// <summary>How the employers' contribution to the union is reckoned.</summary>
		public TipoContribuicao TipoContribuicao { get; set; }

		/// <summary>The days of the year (the year of each date is not used) the contribution is due.</summary>
		public DateTime[] DatasPagamento { get; set; } = new DateTime[0];

		public DateTime[] GetDatasPagamento()
		{
			return DatasPagamento;
		}

		public override TipoSindicato GetTipoSindicato()
		{
			return TipoSindicato.Patronal;
		}

		protected override object CloneObject()
		{
			return new SindicatoPatronal(this);
		}
	}
}
