/*
 * Carries a status id and a note, and the parameterless constructor leaves status_id at zero and
 * anotacao null.
 */
using System.Runtime.CompilerServices;

public class AtributosAtualizacaoStatusPedidoNet
{
	public int status_id;

	public string anotacao;

	public AtributosAtualizacaoStatusPedidoNet(int statusID, string statusAnotacao)
	{
		this.status_id = statusID;
		this.anotacao = statusAnotacao;
	}

	public AtributosAtualizacaoStatusPedidoNet()
	{
	}
}
