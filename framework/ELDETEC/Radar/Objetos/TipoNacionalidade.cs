using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The nationality of a person; NaoInformado: none known.</summary>
	public enum TipoNacionalidade
	{
		[Description("Não informada")] NaoInformado = 0,
		[Description("Brasileira")] Brasileira = 1,
		[Description("Brasileira naturalizada")] Naturalizado = 2,
		[Description("Estrangeira")] Estrangeira = 3
	}
}
