using System.ComponentModel;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>What a load of the eSocial panel makes from the company's registers (CargaInicial).</summary>
	public enum TipoCargaInicial
	{
		[Description("Conversão")]
		Conversao,
		[Description("Auditar Empregados")]
		AuditarEmpregados,
		[Description("Encerramento")]
		Encerramento,
		[Description("Gerar Eventos de Autônomos")]
		GerarEventosAutonomos
	}
}
