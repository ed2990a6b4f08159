using System.Collections.Generic;
using System.Linq;
using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The tag of the save of integration entries (FPFinanc): where the integrations report their
	/// progress, and their results by the entry's id.
	/// </summary>
	public class GravacaoFinanceiroTag
	{
		private readonly Dictionary<uint, ResultadoIntegracao> resultados = new Dictionary<uint, ResultadoIntegracao>();

		public GravacaoFinanceiroTag(RemoteEventHandler remoteEventHandler)
		{
			RemoteEventHandler = remoteEventHandler;
		}

		public RemoteEventHandler RemoteEventHandler { get; private set; }

		public Dictionary<uint, ResultadoIntegracao> Resultados
		{
			get { return resultados; }
		}

		/// <summary>The result of the (first) entry saved, or null when none was.</summary>
		public ResultadoIntegracao Resultado
		{
			get { return resultados.Values.FirstOrDefault(); }
		}
	}
}
