namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The totals of a pay sheet: its pay, the INSS, IRRF and FGTS bases and the FGTS due, the INSS base also by kind of sheet.</summary>
	public class TotalizadorFolha
	{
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

		/// <summary>The FGTS base.</summary>
		public decimal AcumuladoFGTS { get; set; }

		public decimal ValorFGTS { get; set; }
	}
}
