/*
 * Process kinds with no explicit values, so each takes its position as its value, from 0 (Nenhum)
 * to 13 (Administrativo).
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O tipo de um processo administrativo/judicial, que diz a que as suspensões se vinculam
	/// (VinculosSuspensoesUserControl.HabilitaConformeIndicativo).
	/// </summary>
	public enum TipoIndicativoProcesso
	{
		/// <summary>
		/// Because values follow position, inserting or reordering a member changes the number of
		/// every member after it.
		/// </summary>
		[Description("Nenhum")] Nenhum,
		[Description("Judicial")] Judicial,
		[Description("Judicial contrato")] JudicialContrato,
		[Description("Judicial contrato exemplificativo")] JudicialContratoExemplificativo,
		[Description("Judicial não exemplificativo")] JudicialNaoExemplificativo,
		[Description("Convocação/Notificação/Intimação")] ConvocacaoNotificacaoIntimacao,
		[Description("Reclamação")] Reclamacao,
		[Description("Afastamento")] Afastamento,
		[Description("Horas extras")] HorasExtras,
		[Description("Férias")] Ferias,
		[Description("Gorjetas")] Gorjetas,
		[Description("13º salário")] DecimoTerceiro,
		[Description("Falência")] Falencia,
		[Description("Administrativo")] Administrativo
	}
}
