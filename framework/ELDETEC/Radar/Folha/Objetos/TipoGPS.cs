using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The kind of a GPS: the company's main one or a complementary one.</summary>
	public enum TipoGPS
	{
		[Description("Principal")]
		Principal = 0,
		[Description("Complementar")]
		Complementar = 1,
		/// <summary>The social security contributions (the due date asked by ContextoGPS).</summary>
		[Description("Previdência")]
		Previdencia = 2
	}
}
