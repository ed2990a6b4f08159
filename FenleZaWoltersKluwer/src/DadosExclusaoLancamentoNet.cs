/*
 * Wraps an unsigned entry id, and the parameterless constructor sets it to zero.
 */
using System.Runtime.CompilerServices;

public class DadosExclusaoLancamentoNet
{
	public ulong idLancamento;

	public DadosExclusaoLancamentoNet(ulong idLancamento)
	{
		this.idLancamento = idLancamento;
	}

	public DadosExclusaoLancamentoNet()
	{
		this.idLancamento = 0UL;
	}
}
