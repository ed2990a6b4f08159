/*
 * Declares a uint-backed enum whose only member, Invalido, has the value 16000.
 */
namespace Radar.API.Model.Orcamento {
    public enum DomainType : uint {
        Invalido = 16000
    }
}
