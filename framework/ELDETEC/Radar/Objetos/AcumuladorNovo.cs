namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A custom accumulator of the company, that pay items add to or subtract from.
	/// </summary>
	public class AcumuladorNovo : RegistroCodigoDescricao
	{
	}
}
