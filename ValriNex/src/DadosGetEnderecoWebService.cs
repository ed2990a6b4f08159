using System.Runtime.Serialization;

namespace ValriNex
{
	/// <summary>
	/// Filter of LeEnderecoWebService (Module1's requests). No part names its own members: it
	/// carries the security key, as the service's other filters do.
	/// </summary>
	[DataContract]
	public class DadosGetEnderecoWebService : ChaveSegurancaMember
	{
	}
}
