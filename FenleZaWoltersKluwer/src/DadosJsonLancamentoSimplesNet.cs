/*
 * Puts one simple entry into the entity list beside the inherited cabecalho; the constructor
 * chains to this() before calling Add.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenleZaWoltersKluwer;

public partial class DadosJsonLancamentoSimplesNet : DadosWoltersKluwerBaseNet
{
	public List<DadosLancamentoSimplesNet> entity;

	public DadosJsonLancamentoSimplesNet(DadosLancamentoSimplesNet dadosLancamentoSimples) : this()
	{
		this.entity.Add(dadosLancamentoSimples);
	}
}
