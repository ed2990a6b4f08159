namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An employment bond type (vínculo) of the company's employees.
	/// </summary>
	public class Vinculo : RegistroCodigoDescricao
	{
	}
}
