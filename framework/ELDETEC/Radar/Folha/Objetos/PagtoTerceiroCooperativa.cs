using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A payment to a work cooperative: the INSS base (services less deductions) with the rate of
	/// the branch, the bases and rates of the 15, 20 and 25-year special retirement, IRRF and ISS.
	/// </summary>
	[Serializable]
	public class PagtoTerceiroCooperativa : PagtoTerceiroBase
	{
		public ValorAlteravel INSS15AnosBase { get; set; } = new ValorAlteravel();

		public ValorAlteravel INSS20AnosBase { get; set; } = new ValorAlteravel();

		public ValorAlteravel INSS25AnosBase { get; set; } = new ValorAlteravel();

		public decimal INSS15AnosAliquota { get; set; }

		public decimal INSS20AnosAliquota { get; set; }

		public decimal INSS25AnosAliquota { get; set; }

		public decimal INSS15AnosValor
		{
			get { return WK.WKMath.ValorPercentual(INSS15AnosBase.Vlr, INSS15AnosAliquota); }
		}

		public decimal INSS20AnosValor
		{
			get { return WK.WKMath.ValorPercentual(INSS20AnosBase.Vlr, INSS20AnosAliquota); }
		}

		public decimal INSS25AnosValor
		{
			get { return WK.WKMath.ValorPercentual(INSS25AnosBase.Vlr, INSS25AnosAliquota); }
		}

		public override TipoPagtoTerceiro TipoPagtoTerceiro
		{
			get { return TipoPagtoTerceiro.CooperativaTrabalho; }
		}

		/// <summary>The INSS of a cooperative is the company's (not withheld): the net is the gross less IRRF, ISS and other discounts.</summary>
		public override decimal ValorLiquido
		{
			get { return ValorBruto - IRRFValor.Vlr - ISSValor - OutrosDescontos; }
		}

		public override PagtoTerceiro Clone()
		{
			PagtoTerceiroCooperativa copia = (PagtoTerceiroCooperativa)base.Clone();
			copia.INSS15AnosBase = new ValorAlteravel(INSS15AnosBase);
			copia.INSS20AnosBase = new ValorAlteravel(INSS20AnosBase);
			copia.INSS25AnosBase = new ValorAlteravel(INSS25AnosBase);
			return copia;
		}
	}
}
