/*
 * A multiple entry that copies an existing header through the base constructor and starts with an
 * empty list of lines.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class DadosLancamentoMultiplo : CabecalhoLancamentoNet
{
	public List<AtributosLancamentoMultiploNet> lancamentoMultiplos;

	public DadosLancamentoMultiplo(CabecalhoLancamentoNet dadosCabecalho) : base(dadosCabecalho)
	{
		this.lancamentoMultiplos = new List<AtributosLancamentoMultiploNet>();
	}
}
