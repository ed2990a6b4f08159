using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The version of the termination term (TRCT) a document prints.</summary>
	public enum VersaoTRCT
	{
		[Description("Portaria 1621")] Versao1 = 1,
		[Description("Portaria 1057")] Versao2 = 2
	}
}
