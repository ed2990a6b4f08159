namespace ELDETEC.Radar.Objetos
{
	/// <summary>A motive of termination of the system's table (motivosRescisao.xml).</summary>
	public class MotivoRescisao
	{
		public string Codigo { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;

		/// <summary>The motive may carry an indemnity of a collective agreement.</summary>
		public bool Indenizacao { get; set; }
	}
}
