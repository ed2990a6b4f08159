using System.ComponentModel;

namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>
	/// O tipo de arquivo de um leiaute CNAB de pagamento (leiautesCNABPagamento.xml, atributo arquivo): o meio de
	/// envio (FGTSManager, FTP) ou o tipo de remessa que a janela de arquivos CNAB oferece.
	/// </summary>
	public enum TipoArquivoCNAB
	{
		FGTSManager,
		FTP,
		[Description("Crédito em conta")]
		PagamentoCredConta,
		[Description("Cheque")]
		PagamentoCheque,
		[Description("TED")]
		TED,
		TakeOne,
		TakeHome,
		BatchPrint,
		/// <summary>Folha's name of the credit to the employee's account: the same kind.</summary>
		CreditoContaBanco = PagamentoCredConta
	}
}
