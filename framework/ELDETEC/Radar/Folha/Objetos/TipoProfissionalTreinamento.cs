using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Quem ministra o treinamento: um empregado da empresa ou um profissional sem vínculo.
	/// </summary>
	public enum TipoProfissionalTreinamento
	{
		[Description("Empregado")]
		Empregado = 0,
		[Description("Sem vínculo")]
		SemVinculo = 1
	}
}
