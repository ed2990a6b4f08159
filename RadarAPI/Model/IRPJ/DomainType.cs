/*
 * Declares a uint-backed enum whose only member, Invalido, has value 13000.
 */
namespace Radar.API.Model.IRPJ
{
	public enum DomainType : uint
	{
		Invalido = 13000,
	}
}
