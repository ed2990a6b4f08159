/*
 * Holds a product id and a new balance as public fields, and the parameterless constructor sets
 * both to zero.
 */
using System.Runtime.CompilerServices;

public class AtributosAjusteSaldoEstoqueNet
{
	public int produto_id;

	public double novo_saldo;

	public AtributosAjusteSaldoEstoqueNet(int produtoID, double novoSaldo)
	{
		this.produto_id = produtoID;
		this.novo_saldo = novoSaldo;
	}

	public AtributosAjusteSaldoEstoqueNet()
	{
		this.produto_id = 0;
		this.novo_saldo = 0.0;
	}
}
