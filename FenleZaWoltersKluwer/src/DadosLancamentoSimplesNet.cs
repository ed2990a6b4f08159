/*
 * A simple entry built from a copied header; lancamentoSimples stays null until it is assigned.
 */
using System.Runtime.CompilerServices;

public class DadosLancamentoSimplesNet : CabecalhoLancamentoNet
{
	public AtributosLancamentoSimplesNet lancamentoSimples;

	public DadosLancamentoSimplesNet(CabecalhoLancamentoNet dadosCabecalho) : base(dadosCabecalho)
	{
	}
}
