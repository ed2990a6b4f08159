using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The options of a notice setting: which certificates, exams, contract dates and family-allowance documents it reports.</summary>
	[Flags]
	public enum TipoOpcaoVencimento
	{
		Nenhum = 0,
		Demissional = 1,
		MudancaFuncao = 2,
		Retorno = 4,
		Periodico = 8,
		ExameOcupacional = 16,
		ExameMedicoAdmissao = 32,
		ExameMedicoPeriodico = 64,
		ExameMedicoRetorno = 128,
		ASOMudancaRiscoAtividade = 256,
		ASOSimples = 512,
		Contrato = 1024,
		Prorrogacao = 2048,
		VacinacaoSalarioFamilia = 4096,
		FrequenciaEscolarSalarioFamilia = 8192
	}
}
