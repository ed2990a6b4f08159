using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Pessoa ou empresa de fora que presta serviços à empresa (nos treinamentos, uma escola ou um
	/// instrutor).
	/// </summary>
	[Serializable]
	public class Terceiro : TerceiroBase
	{
		public TipoTerceiroTreinamento TipoTerceiroTreinamento { get; set; }

		public TipoInscricao TipoInscricao { get; set; }

		public string NumeroInscricao { get; set; } = string.Empty;

		/// <summary>Presta transporte (as linhas de transporte o nomeiam).</summary>
		public bool Transporte { get; set; }

		/// <summary>É motorista (conduz o transporte).</summary>
		public bool Motorista { get; set; }

		/// <summary>The kind of individual contributor (ContribuinteIndividualAvulso: a casual worker).</summary>
		public TipoContribuinteIndividual TipoContribuinteIndividual { get; set; }

		/// <summary>The characteristics of the work cooperatives (a work one, of farm or extractive production, one that takes their services).</summary>
		public const TipoTerceiro TiposTerceirosCooperativasTrabalho = TipoTerceiro.CooperativaTrabalho | TipoTerceiro.PJCooperativaProducaoAgropecuaria
			| TipoTerceiro.PJCooperativaProducaoExtrativa | TipoTerceiro.TomadorCooperativa;
	}
}
