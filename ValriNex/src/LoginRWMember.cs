using MivaVan;

namespace ValriNex
{
	/// <summary>
	/// Base of the replicated connection's JSON requests (MivaVan.Json): each carries
	/// the login beside its own fields, as the requests written without this base do
	/// (GravaListaNFCeReplicadoJson, GravaAssociacaoCaixa). No serialization attributes: the field
	/// name is the key.
	/// </summary>
	public class LoginRWMember
	{
		public LoginRW login;
	}
}
