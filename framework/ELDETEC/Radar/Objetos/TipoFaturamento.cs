using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The company's gross revenue in 2019, which sets the minimum aid of a suspension (BEM).</summary>
	public enum TipoFaturamento
	{
		[Description("(Nenhum)")] Nenhum = 0,
		Indefinido = Nenhum,
		[Description("Receita bruta até R$ 4.800.000,00")] MenorRecBruta = 1,
		[Description("Receita bruta superior a R$ 4.800.000,00")] ReceitaBrutaSuperior = 2,
		MaiorRecBruta = ReceitaBrutaSuperior
	}
}
