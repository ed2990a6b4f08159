namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>
	/// Os registros de um arquivo CNAB de pagamento, na ordem em que saem: o header do arquivo, o do
	/// lote, os detalhes (os registros do leiaute de Detalhe, por pagamento; num holerite, depois deles
	/// os de ItemHolerite por rubrica e os de TotalHolerite), o trailer do lote e o do arquivo.
	/// </summary>
	public enum TipoRegistroCNAB
	{
		HeaderArquivo,
		HeaderLote,
		Detalhe,
		ItemHolerite,
		TotalHolerite,
		TrailerLote,
		TrailerArquivo
	}
}
