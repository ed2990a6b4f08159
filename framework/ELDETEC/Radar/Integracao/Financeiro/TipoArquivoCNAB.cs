namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>O tipo de arquivo de um leiaute CNAB de pagamento (leiautesCNAB.xml, atributo arquivo).</summary>
	public enum TipoArquivoCNAB
	{
		FGTSManager,
		FTP
	}
}
