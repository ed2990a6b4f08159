/*
 * Declares a uint-backed enum with a single member, Invalido, valued 15000.
 */
namespace Radar.API.Model.NFCe
{
    public enum DomainType : uint
    {
        Invalido = 15000
    }
}
