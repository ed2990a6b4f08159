/*
 * Declares a uint-backed enum whose only member is fixed at 19000.
 */
namespace Radar.API.Model.Qualidade
{
    public enum DomainType : uint
    {
        Invalido = 19000
    }
}
