using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How a branch stands on hiring people with disabilities (eSocial).</summary>
	public enum TipoContratacaoDeficiente
	{
		[Description("(Não selecionado)")] NaoSelecionado = 0,
		[Description("Dispensado de acordo com a lei")] Dispensado = 1,
		[Description("Dispensado por processo judicial")] DispensadoProcessoJudicial = 2,
		[Description("Obrigado")] Obrigado = 3
	}
}
