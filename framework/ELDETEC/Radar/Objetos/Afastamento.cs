namespace ELDETEC.Radar.Objetos
{
	/// <summary>An employee's leave, in the situation IdSituacao.</summary>
	public class Afastamento
	{
		public uint Codigo { get; set; }

		public ushort IdSituacao { get; set; }
	}
}
