/*
 * Unsigned enumeration whose single member, Invalido, is fixed at 5000.
 */
namespace Radar.API.Model.Custos;

public enum DomainType : uint
{
    Invalido = 5_000,
}
