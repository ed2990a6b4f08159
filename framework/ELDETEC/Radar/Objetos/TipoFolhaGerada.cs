using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How the pay sheets of a calculation were generated.</summary>
	public enum TipoFolhaGerada
	{
		[Description("Não gerada")]
		NaoGerada = 0,
		[Description("Gerada")]
		NormalGerada = 1,
		[Description("Prévia")]
		PreviaGerada = 2,
		[Description("Definitiva")]
		Definitiva = 3
	}
}
