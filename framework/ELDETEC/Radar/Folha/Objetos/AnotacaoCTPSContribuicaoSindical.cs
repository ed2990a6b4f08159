/*
 * Holds one union contribution as a work-card annotation; DataContribuicao serves as the
 * annotation's date, so period filters such as AnotacaoCTPSFiltro compare on it.
 */
using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A union contribution: its month, value and union.</summary>
	[Serializable]
	public class AnotacaoCTPSContribuicaoSindical : AnotacaoCTPS
	{
		public DateTime DataContribuicao { get; set; }

		public decimal ValorContribuicao { get; set; }

		public ushort IdSindicato { get; set; }

		public override TipoAnotacao TipoAnotacaoCTPS { get { return TipoAnotacao.ContribuicaoSindical; } }

		public override DateTime DataAnotacao { get { return DataContribuicao; } }
	}
}
