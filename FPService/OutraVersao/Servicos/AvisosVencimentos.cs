/*
 * Runs every processor on its own task against the same employee list. As each processor finishes,
 * a non-empty occurrence list is passed to every notifier. Executar blocks until all continuations
 * end, so a processor or notifier exception surfaces there as an AggregateException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FPService.Dominio;
using FPService.Dominio.Solicitacoes;
using FPService.Interfaces;
using ELDETEC.Radar.Objetos;

namespace FPService.Servicos
{
	public class AvisosVencimentos : IServico
	{
		private readonly List<Funcionario> funcionarios;
		private readonly IEnumerable<IProcessadorVencimentos> processadores;
		private readonly IEnumerable<IAvisadorVencimentos> avisadoresVencimentos;

		public AvisosVencimentos(
			List<Funcionario> funcionarios,
			IEnumerable<IProcessadorVencimentos> processadores,
			IEnumerable<IAvisadorVencimentos> avisadoresVencimentos)
		{
			this.funcionarios = funcionarios;
			this.processadores = processadores;
			this.avisadoresVencimentos = avisadoresVencimentos;
		}

		public void Executar()
		{
			var tasks = ExecutarTasksProcessadores().ToArray();
			Task.WaitAll(tasks);
		}

		private IEnumerable<Task> ExecutarTasksProcessadores()
		{
			var tasks = new List<Task>();

			foreach (var processador in this.processadores)
			{
				try
				{
					// ContinueWith runs whatever the processor's outcome; reading Result on a
					// faulted processor rethrows, which faults the continuation that WaitAll
					// observes.
					var task = Task.Factory
						.StartNew(() => processador.Processar(this.funcionarios))
						.ContinueWith(this.AvisarOcorrencias);

					tasks.Add(task);
				}
				catch (Exception)
				{
				}
			}

			return tasks;
		}

		private void AvisarOcorrencias(Task<IEnumerable<Ocorrencia>> x)
		{
			var ocorrencias = x.Result.ToList();

			if (ocorrencias.Count > 0)
			{
				// Continuations can run at the same time, so a notifier may be called from several
				// threads at once.
				foreach (var aviso in this.avisadoresVencimentos)
				{
					aviso.Avisar(ocorrencias);
				}
			}
		}
	}
}
