/*
 * Puts one multiple entry into the entity list beside the inherited cabecalho; the constructor
 * chains to this() before calling Add.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenleZaWoltersKluwer;

public partial class DadosJsonLancamentoMultiploNet : DadosWoltersKluwerBaseNet
{
	public List<DadosLancamentoMultiplo> entity;

	public DadosJsonLancamentoMultiploNet(DadosLancamentoMultiplo dadosLancamentoMultiplo) : this()
	{
		this.entity.Add(dadosLancamentoMultiplo);
	}
}
