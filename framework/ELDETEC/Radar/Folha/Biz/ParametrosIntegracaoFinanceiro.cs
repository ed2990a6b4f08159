using ELDETEC.Radar.Folha.Objetos;
using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>What FinanceiroBiz.FazIntegracao integrates: the entry, and where it reports its progress.</summary>
	public class ParametrosIntegracaoFinanceiro
	{
		public ParametrosIntegracaoFinanceiro(Financeiro financeiro, RemoteEventHandler remoteEventHandler)
		{
			Financeiro = financeiro;
			RemoteEventHandler = remoteEventHandler;
		}

		public Financeiro Financeiro { get; private set; }

		public RemoteEventHandler RemoteEventHandler { get; private set; }
	}
}
