using System;
using System.Collections.Generic;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A third party that is an individual contributor (caracteristica Contribuinte_Individual):
	/// its eSocial category, its department, the CEI's date, what it carries when a carrier, and
	/// its dependants (IRRF, alimony).
	/// </summary>
	[Serializable]
	public class ContribuinteIndividual : Terceiro
	{
		public ContribuinteIndividual()
		{
			Caracteristica = TipoTerceiro.Contribuinte_Individual;
		}

		/// <summary>The eSocial category of the worker (e.g. 701 for an autonomous worker).</summary>
		public ushort CodigoCategoria { get; set; }

		public ushort IdDepartamento { get; set; }

		public DateTime DataCEI { get; set; }

		public TipoTransportadorAutonomo TipoTransportador { get; set; }

		public List<Dependente> Dependentes { get; } = new List<Dependente>();

		public Dependente[] GetDependentes()
		{
			return Dependentes.ToArray();
		}
	}
}
