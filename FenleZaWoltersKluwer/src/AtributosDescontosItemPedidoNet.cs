/*
 * Pairs a rule id with a discount value as two public fields.
 */
using System.Runtime.CompilerServices;

public class AtributosDescontosItemPedidoNet
{
	public int regra_id;

	public double desconto;
}
