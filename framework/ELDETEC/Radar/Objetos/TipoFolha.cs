using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Tipos de folha de pagamento a que um lançamento se destina.
	/// </summary>
	public enum TipoFolha
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Mensal")]
		Mensal = 1,
		[Description("Adiantamento Salarial")]
		CompAdiantamentoSalario = 2,
		[Description("Férias")]
		Ferias = 3,
		[Description("Complementar")]
		Complementar = 4,
		[Description("13º Salário Integral")]
		Decimo3 = 5,
		[Description("Rescisão")]
		Rescisao = 6,
		/// <summary>Os lançamentos de férias das competências.</summary>
		CompFerias = Ferias,
		[Description("Adiantamento de 13º Salário")]
		Adiantamento13Salario = 7,
		[Description("Dissídio")]
		Dissidio = 8,
		/// <summary>Nenhum tipo escolhido.</summary>
		NaoDefinido = Nenhum,
		/// <summary>Num filtro: as folhas mensais, em que se pagam salários e pró-labore.</summary>
		[Description("Salário e Pró-labore")]
		ProlaboreSalario = 9,
		[Description("Folha Coletiva")]
		FolhaColetiva = 10,
		[Description("Folha Coletiva de Terceiros")]
		FolhaColetivaTerceiros = 11
	}
}
