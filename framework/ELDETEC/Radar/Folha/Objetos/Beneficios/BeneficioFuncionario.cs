using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A benefit's plan that an employee holds.</summary>
	public class BeneficioFuncionario : WKObject
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort IdBeneficio { get; set; }

		public ushort IdPlano { get; set; }
	}
}
