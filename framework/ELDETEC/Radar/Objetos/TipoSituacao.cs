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
		[Description("Licença médica")] LicencaMedica
	}
}
