/*
 * An order header held as public fields: customer identity and address as strings, the represented
 * company, carrier and creator ids, status fields, totals, payment terms and dates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class AtributosPedidoNet
{
	public int id;

	public int cliente_id;

	public string cliente_razao_social;

	public string cliente_nome_fantasia;

	public string cliente_cnpj;

	public string cliente_inscricao_estadual;

	public string cliente_rua;

	public string cliente_numero;

	public string cliente_complemento;

	public string cliente_cep;

	public string cliente_bairro;

	public string cliente_cidade;

	public string cliente_estado;

	public string cliente_suframa;

	public int representada_id;

	public string representada_nome_fantasia;

	public string representada_razao_social;

	public int transportadora_id;

	public int criador_id;

	public string nome_contato;

	public string status;

	public int numero;

	public string rastreamento;

	public double valor_frete;

	public double total;

	public string condicao_pagamento;

	public int condicao_pagamento_id;

	public int tipo_pedido_id;

	public int forma_pagamento_id;

	/// <summary>
	/// Until assigned, the DateTime fields hold DateTime.MinValue and the int ids hold zero.
	/// </summary>
	public DateTime data_emissao;

	public string observacoes;

	public int status_faturamento;

	public int status_custom_id;

	public int status_b2b;

	public DateTime data_criacao;

	/// <summary>
	/// This list is readonly and created empty, so items are appended to it; each entry is an
	/// AtributosItemPedidoNet.
	/// </summary>
	public readonly List<AtributosItemPedidoNet> itens = new List<AtributosItemPedidoNet>();
}
