namespace ELDETEC.Radar.Objetos
{
	/// <summary>A witness of an accident report: an employee of the company or another person.</summary>
	public enum TipoTestemunha
	{
		Empregado = 0,
		Outro = 1
	}
}
