using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A forma de cálculo de um adicional: por tempo de serviço (anuênio) ou por quantidade.
	/// </summary>
	public enum TipoAdicional
	{
		[Description("(Nenhum)")]
		NaoAplica = 0,
		[Description("Anuênio")]
		Anuenio = 1,
		[Description("Quantidade")]
		Quantidade = 2
	}
}
