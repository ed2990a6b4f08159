using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>O tipo de um processo da empresa (administrativo, judicial ou trabalhista).</summary>
	public enum TipoProcesso
	{
		[Description("Administrativo")]
		Administrativo = 1,
		[Description("Judicial")]
		Judicial = 2,
		[Description("Processo Trabalhista")]
		ProcessoTrabalhista = 4
	}
}
