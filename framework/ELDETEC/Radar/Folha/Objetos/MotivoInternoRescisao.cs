using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The company's own reason for a collective termination, kept beside the legal motive.</summary>
	public enum MotivoInternoRescisao
	{
		[Description("Nenhum")] Nenhum = 0,
		[Description("Redução do quadro de pessoal")] ReducaoQuadro = 1,
		[Description("Reestruturação")] Reestruturacao = 2,
		[Description("Encerramento de atividade")] EncerramentoAtividade = 3,
		[Description("Término de obra ou safra")] TerminoObraSafra = 4,
		[Description("Outro")] Outro = 5
	}
}
