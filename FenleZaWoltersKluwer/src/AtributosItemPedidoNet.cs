/*
 * An order line item held as flat public fields: product identity, quantity, several price stages,
 * IPI and ST values, and a subtotal.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class AtributosItemPedidoNet
{
	public int id;

	public int produto_id;

	public string produto_codigo;

	public string produto_nome;

	public int tabela_preco_id;

	public double quantidade;

	public double preco_tabela;

	public double preco_bruto;

	public double preco_liquido;

	public double cotacao_moeda;

	public string observacoes;

	public bool excluido;

	public double ipi;

	public string tipo_ipi;

	public double st;

	public double subtotal;

	/// <summary>
	/// All four discount lists are readonly and created empty with the object, so callers append to
	/// them instead of replacing them.
	/// </summary>
	public readonly List<double> descontos_do_vendedor = new List<double>();

	public readonly List<AtributosDescontosItemPedidoNet> descontos_de_promocoes = new List<AtributosDescontosItemPedidoNet>();

	public readonly List<AtributosDescontosItemPedidoNet> descontos_de_politicas = new List<AtributosDescontosItemPedidoNet>();

	public readonly List<double> descontos = new List<double>();
}
