/*
 * Runs the due-date notice job for every installed payroll company. A foreground thread first
 * checks that the employee data service lives in this AppDomain, then starts one task per company
 * and waits for all of them. Each company task opens the company and reads its payroll settings.
 * It builds the processors and, only if one of them is enabled, loads the employees still employed
 * and passes them with the notifiers to AvisosVencimentos. The company session is closed in a
 * finally, and any exception a task raises reaches the event log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading;
using System.Threading.Tasks;
using FPService.Factories;
using FPService.Interfaces;
using FPService.Servicos;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService
{
	public class AvisosVencimentosService
	{
		private readonly PropriedadesFolhaDataService propriedadesFolhaDataService =
			PropriedadesFolhaDataService.Instance;

		private readonly FuncionarioDataService funcionarioDataService = FuncionarioDataService.Instance;

		public void DispararAvisos()
		{
			// A plain Thread is a foreground thread, so the process stays alive until this work
			// ends even though DispararAvisos returns right after Start.
			var loop = new Thread(() =>
			{
				// When the data service is a remoting proxy to another AppDomain, nothing is sent
				// and the thread simply ends.
				if (this.EstaExecutandoNoServidor())
				{
					var empresasFolha = BuscaEmpresasFolha();
					var tasks = DisparaTaskParaCadaEmpresa(empresasFolha).ToArray();
					// A failure in any company's task is logged there once every task has ended.
					AguardaFinalizacaoDeTodasTasks(tasks);
				}
			});

			loop.Start();
		}

		private static void AguardaFinalizacaoDeTodasTasks(Task[] tasks)
		{
			try
			{
				Task.WaitAll(tasks);
			}
			catch (AggregateException ex)
			{
				// Flatten unwraps nested aggregates so each underlying error gets its own
				// event-log entry rather than one combined entry.
				foreach (var erro in ex.Flatten().InnerExceptions)
				{
					WK.Helpers.LOGHelper.WriteEventLog(erro.ToString(), "Aviso Vencimentos", EventLogEntryType.Error);
				}
			}
		}

		private IEnumerable<Task> DisparaTaskParaCadaEmpresa(string[] empresasFolha)
		{
			var tasks = new List<Task>();

			foreach (var empresa in empresasFolha)
			{
				try
				{
					// Each task captures its own copy of the company name.
					var nomeEmpresa = empresa;
					var task = Task.Factory.StartNew(() => this.ExecutarAvisosEmpresa(nomeEmpresa));
					tasks.Add(task);
				}
				catch (Exception)
				{
				}
			}

			return tasks;
		}

		private static string[] BuscaEmpresasFolha()
		{
			return RadarInterop.GetEmpresasInstaladas(Modulo.Folha);
		}

		private bool EstaExecutandoNoServidor()
		{
			// True when the object is local, that is, not a proxy for an object outside the
			// current AppDomain.
			return !RemotingServices.IsObjectOutOfAppDomain(this.funcionarioDataService);
		}

		private void ExecutarAvisosEmpresa(string nomeEmpresa)
		{
			var empresa = EmpresaFactory.Criar(nomeEmpresa);

			// A company the factory returns as null is skipped without any log entry.
			if (empresa != null)
			{
				try
				{
					var propriedadesFolha = BuscaPropriedadesFolha(empresa);
					var processadoresVencimentos = CriaProcessadoresVencimentos(empresa, propriedadesFolha).ToList();

					// Employees are loaded and notifiers built only if at least one processor
					// reports itself enabled; the full list, enabled or not, is still passed on to
					// AvisosVencimentos.
					if (processadoresVencimentos.Any(x => x.ProcessamentoAtivado()))
					{
						var funcionariosNaoDemitidos = BuscaFuncionariosNaoDemitidos(empresa);
						var avisadoresVencimentos = CriaAvisadoresVencimentos(propriedadesFolha, empresa);
						ExecutaAvisosVencimentos(funcionariosNaoDemitidos, avisadoresVencimentos, processadoresVencimentos);
					}
				}
				finally
				{
					// Runs even when reading settings or processing throws, so the company session
					// is closed in every case; the exception then faults this company's task.
					RadarInterop.FinalizaSessao(empresa);
				}
			}
		}

		private List<Funcionario> BuscaFuncionariosNaoDemitidos(AbreEmpresaResult empresa)
		{
			try
			{
				// Dismissed employees are excluded. A load failure is passed on to the caller.
				return this.funcionarioDataService.Busca(empresa, null).Where(x => !x.EstaDemitido()).ToList();
			}
			catch (Exception)
			{
				throw;
			}
		}

		private PropriedadesFolha BuscaPropriedadesFolha(AbreEmpresaResult empresa)
		{
			try
			{
				return this.propriedadesFolhaDataService.Le(empresa);
			}
			catch (Exception)
			{
				// Any failure reading the settings is passed on to the caller.
				throw;
			}
		}

		private static IEnumerable<IAvisadorVencimentos> CriaAvisadoresVencimentos(PropriedadesFolha propriedadesFolha, AbreEmpresaResult empresa)
		{
			return AvisadorFactory.CriarAvisadoresDisponiveis(empresa, propriedadesFolha);
		}

		private static IEnumerable<IProcessadorVencimentos> CriaProcessadoresVencimentos(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
		{
			return ProcessadorFactory.CriarProcessadoresDisponiveis(empresa, propriedadesFolha);
		}

		private static void ExecutaAvisosVencimentos(
			List<Funcionario> funcionarios,
			IEnumerable<IAvisadorVencimentos> avisadoresVencimentos,
			IEnumerable<IProcessadorVencimentos> processadoresVencimentos)
		{
			var avisosVencimentos = new AvisosVencimentos(funcionarios, processadoresVencimentos, avisadoresVencimentos);

			try
			{
				avisosVencimentos.Executar();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
