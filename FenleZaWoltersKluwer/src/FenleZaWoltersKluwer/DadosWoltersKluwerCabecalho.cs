/*
 * Five header fields, all strings starting empty, which payloads get through
 * DadosWoltersKluwerBaseNet.
 */
using System.Runtime.CompilerServices;

namespace FenleZaWoltersKluwer
{
	public class DadosWoltersKluwerCabecalho
	{
		public string numeroCol = "";

		public string proemp = "";

		public string idOrigem = "";

		public string dataEnvio = "";

		public string codigoEmpresa = "";
	}
}
