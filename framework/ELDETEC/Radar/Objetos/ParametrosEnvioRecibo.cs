using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O retorno de um evento do eSocial ao SOC: com os parâmetros do usuário, o Id do evento,
	/// Status "2" e o recibo do evento processado, ou "1", "-" e as ocorrências em Retorno do rejeitado.
	/// </summary>
	public class ParametrosEnvioRecibo
	{
		public ParametrosEnvioRecibo(ParametrosSOC parametros)
		{
			Parametros = parametros;
		}

		public ParametrosSOC Parametros { get; private set; }

		public TipoIdentificacaoAmbiente Ambiente { get; set; }

		public string IDEvento { get; set; } = string.Empty;

		public string Recibo { get; set; } = string.Empty;

		public string Status { get; set; } = string.Empty;

		public string Retorno { get; set; } = string.Empty;
	}
}
