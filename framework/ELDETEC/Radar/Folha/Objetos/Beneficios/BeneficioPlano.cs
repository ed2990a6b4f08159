using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// A plan of a benefit: its Id (given when the benefit is saved, unique in it), code and description.
	/// </summary>
	public abstract class BeneficioPlano : WKObject
	{
		public ushort Id { get; set; }

		public string Codigo { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;
	}
}
