using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The motive of a union agreement of time keeping.</summary>
	public enum TipoMotivoAcordoSindical
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Compensação de feriado")]
		CompensacaoFeriado = 1,
		[Description("Troca de folga")]
		TrocaDeFolga = 2,
		[Description("Ponte")]
		Ponte = 3
	}
}
