namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>Para que serve um leiaute CNAB (leiautesCNAB.xml, atributo funcao).</summary>
	public enum TipoFuncaoCNAB
	{
		Pagamento
	}
}
