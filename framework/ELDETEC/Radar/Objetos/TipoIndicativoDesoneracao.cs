using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Whether a branch's payroll tax relief (contribution on gross revenue) applies (eSocial).</summary>
	public enum TipoIndicativoDesoneracao
	{
		[Description("Não aplicável")] NaoAplicavel = 0,
		[Description("Empresa enquadrada nos artigos 7 a 9 da Lei 12.546/2011")] Enquadrada = 1
	}
}
