/*
 * Declares a uint-backed enumeration whose only member, Invalido, has the value 3000.
 */
namespace Radar.API.Model.Conciliacao;

public enum DomainType : uint
{
    Invalido = 3000,
}
