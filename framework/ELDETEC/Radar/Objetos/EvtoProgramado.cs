using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma rubrica programada para um empregado: a rubrica, a referência, o valor e o centro de
	/// custos; pertence a um grupo EvtosProgramados (IdEventosProgramados na CompetenciaGravacao).
	/// </summary>
	[Serializable]
	public class EvtoProgramado
	{
		public EvtoProgramado()
		{
		}

		public EvtoProgramado(EvtoProgramado src)
		{
			IdEventosProgramados = src.IdEventosProgramados;
			CompetenciaGravacao = src.CompetenciaGravacao;
			IdFuncionario = src.IdFuncionario;
			IdEvento = src.IdEvento;
			IdCentroCusto = src.IdCentroCusto;
			ValorReferencia = src.ValorReferencia;
			ValorCalculo = src.ValorCalculo;
		}

		/// <summary>O Id do grupo que guarda este lançamento (0 enquanto não gravado).</summary>
		public uint IdEventosProgramados { get; set; }

		public MesAno CompetenciaGravacao { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort IdEvento { get; set; }

		public ushort IdCentroCusto { get; set; }

		public decimal ValorReferencia { get; set; }

		public decimal ValorCalculo { get; set; }

		/// <summary>Mesmo empregado, rubrica, centro de custos e valores.</summary>
		public bool MesmoLancamento(EvtoProgramado outro)
		{
			return outro != null && outro.IdFuncionario == IdFuncionario && outro.IdEvento == IdEvento
				&& outro.IdCentroCusto == IdCentroCusto && outro.ValorReferencia == ValorReferencia
				&& outro.ValorCalculo == ValorCalculo;
		}
	}
}
