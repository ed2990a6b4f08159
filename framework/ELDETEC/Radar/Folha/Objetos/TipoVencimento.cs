using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The expiries that a notice setting (ComunicacaoVencimento) asks for, one flag each; the names
	/// that the mail's gate uses share the flag of the expiry they stand for.
	/// </summary>
	[Flags]
	public enum TipoVencimento
	{
		Nenhum = 0,
		Exames = 1, // the certificates (atestados)
		ExameMedico = 2,
		CNH = 4,
		CarteiraEstrangeira = 8,
		Contratos = 16,
		Empregado = 32, // the end of the employee's vacation concession
		Estabilidade = 64,
		DependenteIR = 128,
		DependenteSalarioFamilia = 256,
		DocumentosSalarioFamilia = 512,

		Estagio = CarteiraEstrangeira,
		ContratoTemporario = Contratos,
		DiasExperiencia = Contratos,
		Ferias = Empregado,
		PeriodoConcessivelFerias = DependenteIR,
		PeriodoAposentadoEspecial = DependenteSalarioFamilia
	}
}
