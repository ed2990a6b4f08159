using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A third party that operates health plans, and what its plans cover.</summary>
	public class PlanoSaude : Terceiro
	{
		public TipoPlanoSaude TipoPlanoSaude { get; set; }

		/// <summary>The pay items through which the payroll charges the employees for the plans.</summary>
		public System.Collections.Generic.List<ushort> IdsEventos { get; set; } = new System.Collections.Generic.List<ushort>();

		public ushort[] GetIdsEventos()
		{
			return IdsEventos.ToArray();
		}
	}
}
