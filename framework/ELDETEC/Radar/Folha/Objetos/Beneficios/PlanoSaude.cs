using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A third party that operates health plans, and what its plans cover.</summary>
	public class PlanoSaude : Terceiro
	{
		public TipoPlanoSaude TipoPlanoSaude { get; set; }
	}
}
