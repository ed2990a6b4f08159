using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Tipo do número de inscrição de um cadastro. CGC é o nome antigo do CNPJ e NIT o do PIS
	/// (NIT/PIS/PASEP): os nomes valem o mesmo e mostram a descrição do primeiro.
	/// </summary>
	public enum TipoInscricao
	{
		[Description("Nenhum")]
		Nenhum = 0,
		NaoInformada = Nenhum,
		Nenhuma = Nenhum,
		[Description("CNPJ")]
		CNPJ = 1,
		CGC = CNPJ,
		Cnpj = CNPJ,
		// CEI antes do CPF, na ordem da GFIP (a tela de responsáveis conta com o CPF na posição 3 da lista)
		[Description("CEI")]
		CEI = 2,
		CpfEmployer = CEI,
		[Description("CPF")]
		CPF = 3,
		Cpf = CPF,
		[Description("NIT/PIS/PASEP")]
		PIS = 4,
		NIT = PIS,
		PISPASEP = PIS,
		CNO = 5,
		CAEPF = 6,
		/// <summary>Um tipo lido que não é nenhum dos outros (p.ex. na importação).</summary>
		Indefinido = 7,
		/// <summary>Só a matrícula CEI; o CPF e a matrícula CEI (um contribuinte individual).</summary>
		[Description("Apenas CEI")]
		ApenasCEI = 8,
		[Description("CPF/CEI")]
		CPFCEI = 9
	}
}
