using WK.Remoting;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>Where a collective salary adjustment reports its progress while it changes the salaries.</summary>
	public class ParametrosReajusteColetivo
	{
		public ParametrosReajusteColetivo(RemoteEventHandler progresso)
		{
			Progresso = progresso;
		}

		public RemoteEventHandler Progresso { get; private set; }

		/// <summary>Reports the step (posicao of total) with its message.</summary>
		public void Informa(int posicao, int total, string mensagem)
		{
			if (Progresso != null)
				Progresso(this, new RemoteEventArgs { Posicao = posicao, Total = total, Mensagem = mensagem });
		}

		/// <summary>The process ended: the progress window closes.</summary>
		public void Finaliza()
		{
			if (Progresso != null)
				Progresso(this, new RemoteEventArgs { Finalizado = true });
		}
	}
}
