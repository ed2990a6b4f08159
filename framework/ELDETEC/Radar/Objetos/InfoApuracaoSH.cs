namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os parâmetros com que as horas de um empregado são apuradas.
	/// </summary>
	public class InfoApuracaoSH
	{
		public InfoApuracaoSH()
		{
		}

		public InfoApuracaoSH(ParametrosApuracaoSH parametros)
		{
			Parametros = parametros;
		}

		public ParametrosApuracaoSH Parametros { get; private set; }
	}
}
