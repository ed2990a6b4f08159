namespace ELDETEC.Radar.Windows.CNAB
{
	/// <summary>O que a SelecaoArquivoForm pede: um modelo gravado (Abrir) ou o nome com que gravar (Salvar).</summary>
	public enum ModoOperacaoSelecaoArquivo
	{
		Abrir,
		Salvar
	}
}
