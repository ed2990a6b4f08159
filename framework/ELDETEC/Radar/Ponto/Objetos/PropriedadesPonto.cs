/*
 * Holds the company's time-keeping settings as plain values: one TimeSpan for the minimum gap
 * between punches and fifteen ushort ids of a history and of situations. The copy constructor
 * duplicates them member by member. Since each member is a value type, the copy shares no state
 * with its source and can be changed without touching it.
 */
using System;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// The company's time-keeping properties: the minimum gap between two punches (a closer punch is
	/// discarded under IdHistoricoDesconsiderar) and the situations the apuração files each kind of
	/// time under.
	/// </summary>
	[Serializable]
	public class PropriedadesPonto
	{
		/// <summary>
		/// Leaves every setting at its default: a zero minimum gap and every id 0.
		/// </summary>
		public PropriedadesPonto()
		{
		}

		/// <summary>
		/// Copies each of the sixteen properties by hand, so a property added to the class must be
		/// added here too, or copies will carry its default instead of the source's value.
		/// </summary>
		public PropriedadesPonto(PropriedadesPonto src)
		{
			MinIntervaloMarcacoes = src.MinIntervaloMarcacoes;
			IdHistoricoDesconsiderar = src.IdHistoricoDesconsiderar;
			IdSituacaoTrabalhando = src.IdSituacaoTrabalhando;
			IdSituacaoFaltasInjustificadas = src.IdSituacaoFaltasInjustificadas;
			IdSituacaoEntradaAtrasada = src.IdSituacaoEntradaAtrasada;
			IdSituacaoSaidaAntecipada = src.IdSituacaoSaidaAntecipada;
			IdSituacaoSaidaIntermediaria = src.IdSituacaoSaidaIntermediaria;
			IdSituacaoMarcacoesNaoIdentificadas = src.IdSituacaoMarcacoesNaoIdentificadas;
			IdSituacaoHeDiaNormalEntrada = src.IdSituacaoHeDiaNormalEntrada;
			IdSituacaoHeDiaNormalAlimentacao = src.IdSituacaoHeDiaNormalAlimentacao;
			IdSituacaoHeDiaNormalSaida = src.IdSituacaoHeDiaNormalSaida;
			IdSituacaoHeDiaCompensado = src.IdSituacaoHeDiaCompensado;
			IdSituacaoHeDSR = src.IdSituacaoHeDSR;
			IdSituacaoHeFolga = src.IdSituacaoHeFolga;
			IdSituacaoHeFeriado = src.IdSituacaoHeFeriado;
			IdSituacaoHeDiaNulo = src.IdSituacaoHeDiaNulo;
		}

		public TimeSpan MinIntervaloMarcacoes { get; set; }
		public ushort IdHistoricoDesconsiderar { get; set; }
		public ushort IdSituacaoTrabalhando { get; set; }
		public ushort IdSituacaoFaltasInjustificadas { get; set; }
		public ushort IdSituacaoEntradaAtrasada { get; set; }
		public ushort IdSituacaoSaidaAntecipada { get; set; }
		public ushort IdSituacaoSaidaIntermediaria { get; set; }
		public ushort IdSituacaoMarcacoesNaoIdentificadas { get; set; }
		public ushort IdSituacaoHeDiaNormalEntrada { get; set; }
		public ushort IdSituacaoHeDiaNormalAlimentacao { get; set; }
		public ushort IdSituacaoHeDiaNormalSaida { get; set; }
		public ushort IdSituacaoHeDiaCompensado { get; set; }
		public ushort IdSituacaoHeDSR { get; set; }
		public ushort IdSituacaoHeFolga { get; set; }
		public ushort IdSituacaoHeFeriado { get; set; }
		public ushort IdSituacaoHeDiaNulo { get; set; }
	}
}
