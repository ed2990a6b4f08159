using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A payment to a rural producer: INSS, RAT and other entities on the gross value, IRRF and ISS.</summary>
	[Serializable]
	public class PagtoTerceiroProdutorRural : PagtoTerceiroBase
	{
		public ValorAlteravel RATAliquota { get; set; } = new ValorAlteravel();

		public ValorAlteravel OutrasEntidadesAliquota { get; set; } = new ValorAlteravel();

		/// <summary>The RAT and the other entities on the INSS base.</summary>
		public decimal RATValor
		{
			get { return WK.WKMath.ValorPercentual(INSSBase.Vlr, RATAliquota.Vlr); }
		}

		public decimal OutrasEntidadesValor
		{
			get { return WK.WKMath.ValorPercentual(INSSBase.Vlr, OutrasEntidadesAliquota.Vlr); }
		}

		public override TipoPagtoTerceiro TipoPagtoTerceiro
		{
			get { return TipoPagtoTerceiro.ProdutorRural; }
		}

		public override decimal ValorLiquido
		{
			get { return base.ValorLiquido - RATValor - OutrasEntidadesValor; }
		}

		public override PagtoTerceiro Clone()
		{
			PagtoTerceiroProdutorRural copia = (PagtoTerceiroProdutorRural)base.Clone();
			copia.RATAliquota = new ValorAlteravel(RATAliquota);
			copia.OutrasEntidadesAliquota = new ValorAlteravel(OutrasEntidadesAliquota);
			return copia;
		}
	}
}
