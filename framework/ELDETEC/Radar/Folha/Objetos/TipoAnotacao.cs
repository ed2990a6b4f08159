using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The kind of an annotation of the work card (CTPS).</summary>
	public enum TipoAnotacao
	{
		[Description("Nenhuma")]
		Nenhuma,
		[Description("Afastamento")]
		Afastamento,
		[Description("Cargo")]
		Cargo,
		[Description("Contribuição Sindical")]
		ContribuicaoSindical,
		[Description("Férias")]
		Ferias,
		[Description("Reajuste Salarial")]
		ReajusteSalarial
	}
}
