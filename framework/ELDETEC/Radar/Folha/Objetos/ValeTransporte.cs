using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um vale-transporte lançado para um empregado: a linha, o trecho e a vigência
	/// (TerminoVigencia DateTime.MinValue: sem término); a quantidade é a da classe derivada
	/// (fixa por mês ou por dia da semana). IdLancamentoColetivo é o lançamento coletivo que o
	/// gerou (0: lançado para o empregado).
	/// </summary>
	[Serializable]
	public abstract class ValeTransporte : WKObject
	{
		protected ValeTransporte()
		{
		}

		protected ValeTransporte(ValeTransporte outro)
		{
			IdLinhaTransporte = outro.IdLinhaTransporte;
			InicioVigencia = outro.InicioVigencia;
			TerminoVigencia = outro.TerminoVigencia;
			TipoDeslocamento = outro.TipoDeslocamento;
			IdLancamentoColetivo = outro.IdLancamentoColetivo;
		}

		public ushort IdLinhaTransporte { get; set; }

		public DateTime InicioVigencia { get; set; }

		public DateTime TerminoVigencia { get; set; }

		public TipoDeslocamento TipoDeslocamento { get; set; }

		public uint IdLancamentoColetivo { get; set; }

		public abstract TipoLancamentoValeTransporte GetTipoLancamentoValeTransporte();

		/// <summary>Whether the two vouchers are of the same line and trecho and their validity shares a day.</summary>
		public bool Sobrepoe(ValeTransporte outro)
		{
			DateTime fim = TerminoVigencia == DateTime.MinValue ? DateTime.MaxValue : TerminoVigencia;
			DateTime fimOutro = outro.TerminoVigencia == DateTime.MinValue ? DateTime.MaxValue : outro.TerminoVigencia;
			return IdLinhaTransporte == outro.IdLinhaTransporte && TipoDeslocamento == outro.TipoDeslocamento
				&& InicioVigencia <= fimOutro && outro.InicioVigencia <= fim;
		}
	}
}
