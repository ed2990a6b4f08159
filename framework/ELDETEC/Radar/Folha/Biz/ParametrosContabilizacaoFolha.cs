using ELDETEC.Radar.Folha.Objetos;
using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// What ContabilizacaoBiz.FazContabilizacao posts: the posting (its branches chosen with
	/// Contabilizar), where it reports its progress, and whether the entries go to the accounting
	/// (EfetuarIntegracao; else they are only worked out).
	/// </summary>
	public class ParametrosContabilizacaoFolha
	{
		public ParametrosContabilizacaoFolha(Contabilizacao contabilizacao, RemoteEventHandler progressBarHandler, bool efetuarIntegracao)
		{
			Contabilizacao = contabilizacao;
			ProgressBarHandler = progressBarHandler;
			EfetuarIntegracao = efetuarIntegracao;
			ProgressEventArgs = new ProgressEventArgs { ParametrosProgressBar = new ParametrosContabilizacaoProgressBar() };
		}

		public Contabilizacao Contabilizacao { get; private set; }

		public RemoteEventHandler ProgressBarHandler { get; set; }

		public ProgressEventArgs ProgressEventArgs { get; private set; }

		public bool EfetuarIntegracao { get; private set; }
	}
}
