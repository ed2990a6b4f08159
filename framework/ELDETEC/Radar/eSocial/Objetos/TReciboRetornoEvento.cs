namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>The receipt of a processed event.</summary>
	public class TReciboRetornoEvento
	{
		public string nrRecibo;

		public string hash;
	}
}
