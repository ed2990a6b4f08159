using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The situation of an employee (worked, holidays, leaves...).
	/// </summary>
	public enum TipoSituacao
	{
		[Description("Trabalho")] Trabalho,
		[Description("Férias")] Ferias,
		[Description("Doença até 15 dias")] DoencaAte15Dias,
		[Description("Doença mais de 15 dias")] DoencaMais15Dias,
		[Description("Acidente de trabalho até 15 dias")] AcidenteTrabalhoAte15Dias,
		[Description("Acidente de trabalho mais de 15 dias")] AcidenteTrabalhoMais15Dias,
		[Description("Licença maternidade")] LicencaMaternidade,
		[Description("Serviço militar")] ServicoMilitar,
		[Description("Aborto")] Aborto,
		[Description("Doença profissional")] DoencaProfissional,
		[Description("Paternidade")] Paternidade,
		[Description("Falta banco de horas")] FaltaBanco,
		[Description("Falta legal")] FaltaLegal,
		[Description("Licença prêmio")] LicencaPremio,
		[Description("Tripé negatório")] TripeNegatorio,
		[Description("Curso com cobrança")] CursoComCobranca,
		[Description("Repouso")] Repouso,
		[Description("Licença maternidade")] LicencaMaternade,
		[Description("Afastamento patronal pecuniário")] AfastamentoPatronalPecuniario,
		[Description("Feriado")] Feriado,
		[Description("Compensação")] Compensacao,
		[Description("Licença paternidade")] LicencaPaternidade,
		[Description("Folga banco de horas")] FolgaBanco,
		[Description("Licença médica")] LicencaMedica,
		[Description("Falta injustificada")] FaltaInjustificada,
		[Description("Falta pelo DSR")] FaltaPeloDSR,
		[Description("Hora extra normal")] HoraExtraNormal,
		[Description("Hora extra não calculada gerando banco")] HoraExtraNaoCalculadaGerandoBanco,
		NormalTrabalho = Trabalho,
		// Types of the leaves (DFAfast), from 40; the first two are types above under the names that code uses.
		[Description("Trabalho")] Normal = Trabalho,
		[Description("Licença maternidade")] AbonoMaternidade = LicencaMaternidade,
		[Description("Acidente")] Acidente = 40,
		[Description("Doença")] Doenca,
		[Description("Bilhete Pass (diretor)")] BilhetePass,
		[Description("Licença maternidade avulsa")] AbonoMaternidadeAVulso,
		[Description("Reclusão carcerária")] ReclusaoCarceraria,
		[Description("Compensável")] Compensavel,
		[Description("Prorrogação da licença maternidade")] ProrrogacaoLicencaMaternidade,
		[Description("Doação de sangue")] DoacaoSangue,
		[Description("Serviço juvenil")] ServicoJuvenil,
		[Description("Prevento")] Prevento,
		[Description("Acidente de trajeto")] AcidenteTrajeto,
		[Description("Rescisão")] Rescisao,
		[Description("Rescisão de contrato")] RescisaoContrato,
		[Description("Informação")] Informacao,
		[Description("Reintegrado ao final do processo judicial")] ReintegradoFinalProcessoJudicial,
		[Description("Abandono de emprego")] AbandonoEmprego,
		[Description("Reabilitação profissional")] ReabilitacaoProfissional,
		[Description("Acidente em trânsito ou viagem a serviço")] ACIDENTE_EM_TRANSITÓRIO_OU_VIAGEM_A_SERVIÇO,
		[Description("Acidente de trajeto (eSocial)")] ACIDENTE_TRAJETO,
		[Description("Acidente de trânsito por culpa exclusiva de terceiro")] ACIDENTE_TRANSITO_CULPA_EXCLUSIVA_TERCEIRO,
		[Description("Acidente de trabalho (eSocial)")] ACIDENTE_TRABALHO,
		[Description("Acidente de trabalho (acordo)")] ACIDENTE_TRABALHO_ACORDO,
		[Description("Acidente de trabalho (cedido)")] ACIDENTE_TRABALHO_CED_MAE,
		[Description("Acidente de trabalho (GRSAT)")] ACIDENTE_TRABALHO_GRSAT,
		[Description("Doença profissional relacionada às atividades laborais")] DOENÇA_PROFISSIONAL_RELACIONADA_ÀS_ATIVIDADES_LABORAIS,
		[Description("Doença relacionada às condições do trabalho")] DOENÇA_RELACIONADA_ÀS_CONDIÇÕES_DO_TRABALHO
	}
}
