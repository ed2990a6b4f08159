using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Tipo do número de inscrição de um cadastro. CGC é o nome antigo do CNPJ e NIT o do PIS
	/// (NIT/PIS/PASEP): os nomes valem o mesmo e mostram a mesma descrição.
	/// </summary>
	public enum TipoInscricao
	{
		Nenhum = 0,
		[Description("Nenhum")]
		NaoInformada = Nenhum,
		[Description("CNPJ")]
		CNPJ = 1,
		[Description("CNPJ")]
		CGC = CNPJ,
		[Description("CNPJ")]
		Cnpj = CNPJ,
		// CEI antes do CPF, na ordem da GFIP (a tela de responsáveis conta com o CPF na posição 3 da lista)
		CEI = 2,
		[Description("CEI")]
		CpfEmployer = CEI,
		CPF = 3,
		[Description("CPF")]
		Cpf = CPF,
		[Description("NIT/PIS/PASEP")]
		PIS = 4,
		[Description("NIT/PIS/PASEP")]
		NIT = PIS,
		CNO = 5,
		CAEPF = 6,
		/// <summary>Um tipo lido que não é nenhum dos outros (p.ex. na importação).</summary>
		Indefinido = 7
	}
}
