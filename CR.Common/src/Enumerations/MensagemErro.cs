namespace CR.Common.Enumerations
{
    /// <summary>
    /// Códigos das mensagens de erro do cliente (CodigoMensagem).
    /// </summary>
    public static class MensagemErro
    {
        public const int VersaoDoRDPNaoIdentificada = 516040;
    }
}
