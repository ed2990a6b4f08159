namespace CRClient.Enums
{
    /// <summary>
    /// Forma de acesso aos módulos: arquivo RDP, controle ActiveX ou o cliente RDP 8.
    /// </summary>
    public enum ModoOperacaoEnum
    {
        RDP,
        ActiveX,
        RDPClient8
    }
}
