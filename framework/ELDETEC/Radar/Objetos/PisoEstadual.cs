namespace ELDETEC.Radar.Objetos
{
	/// <summary>A state salary floor of the system's table (pisosEstaduais.xml).</summary>
	public class PisoEstadual : RegistroCodigoDescricao
	{
		public string UF { get; set; } = string.Empty;

		public decimal Valor { get; set; }
	}
}
