namespace Radar.API.Model.Comercial
{
    /// <summary>Os domínios do módulo Comercial: o milhar do módulo mais o número de cada um.</summary>
    public enum DomainType : uint
    {
        Invalido = 1_000,
        NotaFiscal = 1_001,
        Pedido = 1_002,
    }
}
