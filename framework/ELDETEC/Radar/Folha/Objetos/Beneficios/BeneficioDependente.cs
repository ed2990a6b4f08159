using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A dependant of the employee enrolled in the benefit: its id, name, card number and plan.</summary>
	public class BeneficioDependente : WKObject
	{
		/// <summary>The dependant's id (the vínculo the calculated values name).</summary>
		public uint Id { get; set; }

		public string Nome { get; set; } = string.Empty;

		/// <summary>The dependant's card number in the plan.</summary>
		public string Numero { get; set; } = string.Empty;

		public ushort IdPlano { get; set; }
	}
}
