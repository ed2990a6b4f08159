using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos.Avisos
{
	/// <summary>The documents that keep the family allowance of a dependant paid.</summary>
	public enum TipoDocumentoSalarioFamilia
	{
		[Description("Caderneta de vacinação")]
		CarteiraVacinacao,
		[Description("Frequência escolar")]
		FrequenciaEscolar
	}
}
