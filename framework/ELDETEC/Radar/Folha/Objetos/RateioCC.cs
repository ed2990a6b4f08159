using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O rateio dos valores de um empregado entre centros de custo, de CompetenciaInicial a
	/// CompetenciaFinal (MinValue: sem fim), com uma linha (ItemRateioCC) por rubrica e centro de custo.
	/// </summary>
	[Serializable]
	public class RateioCC : WKObject
	{
		public RateioCC()
		{
			CompetenciaInicial = Competencia.MinValue;
			CompetenciaFinal = Competencia.MinValue;
			Items = new List<ItemRateioCC>();
		}

		public RateioCC(RateioCC origem)
		{
			Id = origem.Id;
			IdFuncionario = origem.IdFuncionario;
			CompetenciaInicial = origem.CompetenciaInicial;
			CompetenciaFinal = origem.CompetenciaFinal;
			Items = origem.Items.CloneGenericList();
		}

		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public Competencia CompetenciaInicial { get; set; }

		public Competencia CompetenciaFinal { get; set; }

		public List<ItemRateioCC> Items { get; private set; }

		protected override object CloneObject()
		{
			return new RateioCC(this);
		}
	}
}
