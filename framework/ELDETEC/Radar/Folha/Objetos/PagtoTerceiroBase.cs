using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A payment that withholds IRRF and ISS besides the INSS: each base and rate may be suggested
	/// or typed (ValorAlteravel); the ISS value is its base times its rate.
	/// </summary>
	[Serializable]
	public class PagtoTerceiroBase : PagtoTerceiro
	{
		public ValorAlteravel IRRFBase { get; set; } = new ValorAlteravel();

		public ValorAlteravel IRRFAliquota { get; set; } = new ValorAlteravel();

		private ValorAlteravel irrfValor = new ValorAlteravel();

		/// <summary>The IRRF withheld: while neither typed nor changed, the value that the kind computes (CalculaIRRF).</summary>
		public ValorAlteravel IRRFValor
		{
			get
			{
				if (!irrfValor.Alterado && !irrfValor.Informado)
					irrfValor.Vlr = CalculaIRRF(irrfValor.Vlr);
				return irrfValor;
			}
			set { irrfValor = value ?? new ValorAlteravel(); }
		}

		/// <summary>The IRRF that the payment withholds; by default the value given (the windows compute it).</summary>
		protected virtual decimal CalculaIRRF(decimal valorAtual)
		{
			return valorAtual;
		}

		/// <summary>The deduction of the IRRF bracket.</summary>
		public decimal IRRFDeducao { get; set; }

		public ValorAlteravel ISSBase { get; set; } = new ValorAlteravel();

		public ValorAlteravel ISSAliquota { get; set; } = new ValorAlteravel();

		public decimal ISSValor
		{
			get { return WK.WKMath.ValorPercentual(ISSBase.Vlr, ISSAliquota.Vlr); }
		}

		public decimal OutrosDescontos { get; set; }

		public override decimal ValorLiquido
		{
			get { return ValorBruto - INSSValor.Vlr - IRRFValor.Vlr - ISSValor - OutrosDescontos; }
		}

		public override PagtoTerceiro Clone()
		{
			PagtoTerceiroBase copia = (PagtoTerceiroBase)base.Clone();
			copia.IRRFBase = new ValorAlteravel(IRRFBase);
			copia.IRRFAliquota = new ValorAlteravel(IRRFAliquota);
			copia.IRRFValor = new ValorAlteravel(IRRFValor);
			copia.ISSBase = new ValorAlteravel(ISSBase);
			copia.ISSAliquota = new ValorAlteravel(ISSAliquota);
			return copia;
		}
	}
}
