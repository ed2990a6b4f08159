/*
 * Status record with an id and a name; only the string constructor sets nome, and id stays zero.
 */
using System.Runtime.CompilerServices;

public class AtributosCadastroStatusPedidoNet
{
	public int id;

	public string nome;

	public AtributosCadastroStatusPedidoNet(string nomeStatus)
	{
		this.nome = nomeStatus;
	}

	public AtributosCadastroStatusPedidoNet()
	{
	}
}
