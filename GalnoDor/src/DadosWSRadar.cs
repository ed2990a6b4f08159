/*
 * Holds the Radar connection data returned by the CR service, copied field by field from its
 * result type, and keeps one shared copy in a static field.
 */
using GalnoDor.CRService;

namespace GalnoDor
{
    public class DadosWSRadar
    {
		private static DadosWSRadar m_Instance = new DadosWSRadar();

		public string UrlWSRadar { get; set; }
        public string UsernameRadar { get; set; }
        public string BaseDadosRadar { get; set; }
        public string PasswordRadar { get; set; }
		public string UrlClienteRW { get; set; }
        public void SetDadosRetornoCR(CRClient.CRService.DadosWSRadar resultado)
		{
            UrlWSRadar = resultado.UrlWSRadar;
            UsernameRadar = resultado.UsernameRadar;
            BaseDadosRadar = resultado.BaseDadosRadar;
            PasswordRadar = resultado.PasswordRadar;
			UrlClienteRW = resultado.UrlClienteRW;
        }

		/// <summary>
		/// The field starts as an empty object, so this returns null only after SetInstance(null).
		/// </summary>
		public static DadosWSRadar GetInstance()
		{
			return m_Instance;
		}

		public static void SetInstance(DadosWSRadar dados)
		{
			m_Instance = dados;
		}
	}
}
