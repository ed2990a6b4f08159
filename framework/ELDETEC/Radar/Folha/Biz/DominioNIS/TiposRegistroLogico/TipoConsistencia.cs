using WK;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS.TiposRegistroLogico
{
	/// <summary>How serious a problem found writing the NIS file is: an error leaves the employee out.</summary>
	public enum TipoConsistencia
	{
		[EnumDescricao("Erro")] Erro,
		[EnumDescricao("Advertência")] Advertencia
	}
}
