using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A salary adjustment: from DataReajuste (paid from DataEfeito) on the salaries of
	/// MesAnoReajustarSalario of those admitted up to DataAdmissao, by a value or a percentage.
	/// </summary>
	[Serializable]
	public class ClausulaReajusteSalarial : ClausulaComIncidencia
	{
		public DateTime DataReajuste { get; set; }

		public DateTime DataEfeito { get; set; }

		public DateTime DataAdmissao { get; set; }

		public DateTime MesAnoReajustarSalario { get; set; }

		public TipoMotivoReajuste MotivoReajuste { get; set; }

		public TipoSalario TipoSalario { get; set; } = TipoSalario.Indefinido;

		public decimal ValorReajuste { get; set; }

		/// <summary>Percentual or Decimal (a value added to the salary).</summary>
		public TipoValor TipoReajuste { get; set; } = TipoValor.Percentual;

		public bool AplicarArredondamento { get; set; }

		/// <summary>A salary below the floor after the adjustment is kept at the floor.</summary>
		public bool ManterPisoSalarial { get; set; }

		public ushort IdHistorico { get; set; }

		public string ComplementoHistorico { get; set; } = string.Empty;

		public override TipoClausulaConvencao TipoClausula
		{
			get { return TipoClausulaConvencao.REAJUSTE; }
		}
	}
}
