/*
 * An entry header with a numeric id and string date, document, batch and origin fields, all
 * starting empty.
 */
using System.Runtime.CompilerServices;

public class CabecalhoLancamentoNet
{
	public ulong id;

	public string dataDaEscrituracao = "";

	public string numeroDoDocumento = "";

	public string numeroDoLote = "";

	public string origemDoLancamento = "";

	/// <summary>
	/// Copies every field from dados, which must not be null; derived entries start from an
	/// existing header this way.
	/// </summary>
	public CabecalhoLancamentoNet(CabecalhoLancamentoNet dados)
	{
		this.id = dados.id;
		this.dataDaEscrituracao = dados.dataDaEscrituracao;
		this.numeroDoDocumento = dados.numeroDoDocumento;
		this.numeroDoLote = dados.numeroDoLote;
		this.origemDoLancamento = dados.origemDoLancamento;
	}

	public CabecalhoLancamentoNet()
	{
		this.id = 0UL;
	}
}
