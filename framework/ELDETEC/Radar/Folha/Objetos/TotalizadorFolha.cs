namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The totals of a pay sheet: its pay, the INSS, IRRF and FGTS bases and the FGTS due, the INSS base also by kind of sheet.</summary>
	public class TotalizadorFolha
	{
		public TotalizadorFolha()
		{
		}

		/// <summary>The totals of the sheet's pay (its bases come from its accumulators: FolhaFuncionarioBiz.GetValoresTotalizadores).</summary>
		public TotalizadorFolha(FolhaFuncionario folha)
		{
			TotalProventos = folha.TotalProventos;
			TotalDescontos = folha.TotalDescontos;
			SalarioLiquido = folha.Liquido;
		}

		public decimal TotalProventos { get; set; }

		public decimal TotalDescontos { get; set; }

		public decimal SalarioLiquido { get; set; }

		public decimal BaseINSS { get; set; }

		public decimal BaseINSS_Mensal { get; set; }

		public decimal BaseINSS_Ferias { get; set; }

		public decimal BaseINSS_13 { get; set; }

		public decimal BaseINSS_Rescisao { get; set; }

		public decimal BaseINSS_FeriasDevolucao { get; set; }

		public decimal BaseIRRF { get; set; }

		/// <summary>The IRRF's rate.</summary>
		public decimal AliquotaIRRF { get; set; }

		/// <summary>What the items added to the INSS base, before its ceiling.</summary>
		public decimal AcumuladoINSS { get; set; }

		/// <summary>The FGTS base.</summary>
		public decimal AcumuladoFGTS { get; set; }

		public decimal ValorFGTS { get; set; }
	}
}
