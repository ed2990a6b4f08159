namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An average (média) that pay items of the average rule groups refer to.
	/// </summary>
	public class MediaEvento : RegistroCodigoDescricao
	{
	}
}
