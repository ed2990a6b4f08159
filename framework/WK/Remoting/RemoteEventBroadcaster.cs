using System;
using System.Collections.Generic;
using System.Threading;

namespace WK.Remoting
{
	/// <summary>
	/// Sends a progress to each RemoteEvent handler; one that fails is left out, the others still
	/// get it. SimulateProgress keeps sending a progress that advances by itself (for a process
	/// that runs elsewhere and reports nothing) until SimulateProgressKill or its abort.
	/// </summary>
	public class RemoteEventBroadcaster
	{
		public event RemoteEventHandler RemoteEvent;

		private readonly Dictionary<ProgressEventArgs, Thread> simulacoes = new Dictionary<ProgressEventArgs, Thread>();

		public void SimulateProgress(ProgressEventArgs e)
		{
			e.Total = 100;
			Thread simulacao = new Thread(() =>
			{
				try
				{
					while (!e.Abortado && !e.Finalizado)
					{
						e.Posicao = (e.Posicao + 1) % e.Total;
						SafeInvokeRemoteEvent(e);
						Thread.Sleep(200);
					}
				}
				catch (ThreadInterruptedException)
				{
				}
			}) { IsBackground = true };
			lock (simulacoes)
				simulacoes[e] = simulacao;
			simulacao.Start();
		}

		/// <summary>Ends the simulated progress: its handlers get it finished.</summary>
		public void SimulateProgressKill(ProgressEventArgs e)
		{
			Thread simulacao;
			lock (simulacoes)
			{
				if (!simulacoes.TryGetValue(e, out simulacao))
					return;
				simulacoes.Remove(e);
			}
			e.Finalizado = true;
			simulacao.Interrupt();
			simulacao.Join();
			SafeInvokeRemoteEvent(e);
		}

		public void SafeInvokeRemoteEvent(RemoteEventArgs e)
		{
			RemoteEventHandler handler = RemoteEvent;
			if (handler == null)
				return;
			foreach (RemoteEventHandler h in handler.GetInvocationList())
			{
				try
				{
					h(this, e);
				}
				catch (Exception)
				{
					RemoteEvent -= h;
				}
			}
		}
	}
}
