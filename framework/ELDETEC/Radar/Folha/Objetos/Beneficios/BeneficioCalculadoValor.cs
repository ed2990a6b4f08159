using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A value of a benefit for a dependant (IdVinculo) in a plan.</summary>
	public class BeneficioCalculadoValor : WKObject
	{
		public BeneficioCalculadoValor()
		{
		}

		public BeneficioCalculadoValor(BeneficioDependente dependente, decimal valor, decimal valorCalculado)
		{
			IdVinculo = dependente.Id;
			IdPlano = dependente.IdPlano;
			Valor = valor;
			ValorCalculado = valorCalculado;
		}

		/// <summary>The dependant (BeneficioDependente.Id).</summary>
		public uint IdVinculo { get; set; }

		public ushort IdPlano { get; set; }

		public decimal Valor { get; set; }

		public decimal ValorCalculado { get; set; }
	}
}
