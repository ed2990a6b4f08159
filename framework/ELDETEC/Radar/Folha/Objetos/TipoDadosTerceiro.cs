namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Os dados de terceiro que um TerceiroFiltro pede: Transporte, os terceiros que prestam
	/// transporte (os das linhas); Motorista, os que conduzem; PagamentoEmpregado, os de fora que
	/// recebem como beneficiários ou empregados, pela característica (Nenhum: todos).
	/// </summary>
	public enum TipoDadosTerceiro
	{
		Nenhum = 0,
		Transporte,
		Motorista,
		PagamentoEmpregado,
		OperadoraTransporteValeTransporte, // the transport providers whose lines give the transport vouchers (FPCalcVT)
		Folha, // the third parties with the payroll's data (FPPag's payments)
		PorEmpresa, // the third parties with data of their own in the company (the DIRF's)
		SONome, // only the name is wanted of each third party (the cession of labour's filter)
		Beneficio // the beneficiaries of payments (the DARF's third parties)
	}
}
