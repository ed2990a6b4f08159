namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Característica de um centro de custo analítico. Outros é a de quem não tem característica;
	/// Nenhum, a de um valor importado que não é nenhum dos tipos. EntidadeTreinamento,
	/// Instituicao e TerceirosXTreinamentos pedem, num TerceiroFiltro, os terceiros dos treinamentos.
	/// </summary>
	public enum TipoTerceiro
	{
		Outros = 0,
		Faturado,
		Contado,
		EmpreitadaUnica,
		Sindicado,
		Filial,
		Obra,
		Tomador,
		Geral,
		Nenhum,
		EntidadeTreinamento,
		Instituicao,
		TerceirosXTreinamentos,
		/// <summary>The other company that receives employees transferred without burden (FPTransf).</summary>
		Cessionario,
		/// <summary>A client's cost centre (the revenue lines of the payroll tax relief, FPDeson).</summary>
		Cliente,
		/// <summary>In a TerceiroFiltro: only natural persons (CPF).</summary>
		Fisico,
		/// <summary>In a TerceiroFiltro: only companies (CNPJ).</summary>
		Juridico
	}
}
