using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The alimony that a payment to an individual contributor deducts for one of his dependants.</summary>
	[Serializable]
	public class PensaoAlimenticia
	{
		public PensaoAlimenticia()
		{
		}

		public PensaoAlimenticia(string nomeDependente, decimal valor)
		{
			NomeDependente = nomeDependente;
			Valor = valor;
		}

		public string NomeDependente { get; set; } = string.Empty;

		public decimal Valor { get; set; }
	}
}
