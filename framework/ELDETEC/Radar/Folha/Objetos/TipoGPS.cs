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
		Previdencia = 2,
		// The kinds of the GPS listed in the Emissão 2ª via by whose contributions they collect.
		[Description("Empresa")]
		GPSEmpresaPrincipal = 3,
		[Description("INSS de terceiros")]
		GPSINSS = 4,
		[Description("SAT de terceiros")]
		GPSSAT = 5,
		[Description("Outras entidades de terceiros")]
		GPSTerceiros = 6,
		[Description("RAT de terceiros")]
		GPSRAT = 7,
		[Description("INSS próprio")]
		GPSINSSProprio = 8
	}
}
