/*
 * Runs the expiry-notice job for every company of the FLP module, but only when RadarRemoteHelper
 * reports that it is running on the server. For each company name it opens the company and reads
 * its ComunicacaoVencimento settings. It builds processors and notifiers from those settings. Only
 * when at least one processor is enabled does it read the non-dismissed employees and hand all
 * three to AvisosVencimentos. Once a company is opened, its session is closed in a finally block,
 * and any exception from that company is written to the event log so the loop moves on to the next
 * company.
 */
using System;
using System.Diagnostics;
using System.Linq;
using FPService.Dominio;
using FPService.Factories;
using FPService.Interfaces;
using FPService.Servicos;
using WK.Helpers;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService
{
    public class AvisosVencimentosService
    {
        /// <summary>
        /// Both data services are the shared Instance objects of their classes, used by every
        /// company in the loop.
        /// </summary>
        private readonly ComunicadoVencimentoDataService comunicadoVencimentoDataService = ComunicadoVencimentoDataService.Instance;
        private readonly FuncionarioDataService funcionarioDataService = FuncionarioDataService.Instance;

        public void DispararAvisos()
        {
            // Off the server the method returns without doing anything and writes no log entry.
            if (RadarRemoteHelper.EstaExecutandoNoServidor(funcionarioDataService))
            {
                foreach (var nomeEmpresa in RadarRemoteHelper.BuscaEmpresas(Modulo.FLP))
                {
                    // The try sits inside the loop, so a failure in one company is logged under
                    // its name and the remaining companies are still processed.
                    try
                    {
                        ExecutarAvisosEmpresa(nomeEmpresa);
                    }
                    catch (Exception exception)
                    {
                        LOGHelper.WriteEventLog(string.Format("Empresa: {0}\n{1}", nomeEmpresa, exception), "Aviso Vencimentos", EventLogEntryType.Error);
                    }
                }
            }
        }

        private void ExecutarAvisosEmpresa(string nomeEmpresa)
        {
            // A null result means the company could not be opened; the else branch logs that and
            // there is no session to finalise.
            var empresa = EmpresaFactory.Criar(nomeEmpresa, Modulo.FLP);

            if (empresa != null)
            {
                try
                {
                    var comunicadoVencimentos = BuscaComunicadoVencimentos(empresa);
                    // The processors are materialised once, so the Any check below and the later
                    // run in AvisosVencimentos work on the same processor objects.
                    var processadores = CriaProcessadoresVencimentos(empresa, comunicadoVencimentos).ToList();

                    // Employees are read only when some processor reports ProcessamentoAtivado;
                    // with no setting enabled, the company is opened and closed without reading
                    // employees.
                    if (processadores.Any(x => x.ProcessamentoAtivado()))
                    {
                        var funcionarios = BuscaFuncionariosNaoDemitidos(empresa);
                        var avisadoresVencimentos = CriaAvisadoresVencimentos(comunicadoVencimentos, empresa);

                        ExecutaAvisosVencimentos(funcionarios, avisadoresVencimentos, processadores);
                    }
                }
                finally
                {
                    // The session is finalised even when reading or processing throws, before the
                    // exception reaches the catch in DispararAvisos.
                    RadarInterop.FinalizaSessao(empresa);
                }
            }
            else
            {
                LOGHelper.WriteEventLog(string.Format("Não foi possível abrir a empresa '{0}'", nomeEmpresa), "Aviso Vencimentos", EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// A failed read is passed on to the caller, so it reaches the per-company log in
        /// DispararAvisos.
        /// </summary>
        private System.Collections.Generic.List<Funcionario> BuscaFuncionariosNaoDemitidos(AbreEmpresaResult empresa)
        {
            try
            {
                // The list is filtered in memory, so employees for whom EstaDemitido is true never
                // reach any processor.
                return funcionarioDataService.Busca(empresa, null).Where(x => !x.EstaDemitido()).ToList();
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// A failed read is passed on to the caller, so it reaches the per-company log in
        /// DispararAvisos.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ComunicacaoVencimento> BuscaComunicadoVencimentos(AbreEmpresaResult empresa)
        {
            try
            {
                return comunicadoVencimentoDataService.Busca(empresa);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        private static System.Collections.Generic.IEnumerable<IAvisadorVencimentos> CriaAvisadoresVencimentos(System.Collections.Generic.IEnumerable<ComunicacaoVencimento> comunicadoVencimentos, AbreEmpresaResult empresa)
        {
            return AvisadorFactory.CriarAvisadoresDisponiveis(empresa, comunicadoVencimentos);
        }

        private static System.Collections.Generic.IEnumerable<IProcessadorVencimentos> CriaProcessadoresVencimentos(AbreEmpresaResult empresa, System.Collections.Generic.IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
        {
            return ProcessadorFactory.CriarProcessadoresDisponiveis(empresa, comunicadoVencimentos);
        }

        /// <summary>
        /// Exceptions from the run are passed on, so they reach the per-company log in
        /// DispararAvisos.
        /// </summary>
        private static void ExecutaAvisosVencimentos(System.Collections.Generic.List<Funcionario> funcionarios, System.Collections.Generic.IEnumerable<IAvisadorVencimentos> avisadoresVencimentos, System.Collections.Generic.IEnumerable<IProcessadorVencimentos> processadoresVencimentos)
        {
            // A new AvisosVencimentos is built per company over that company's lists, so no state
            // carries over between companies.
            var avisosVencimentos = new AvisosVencimentos(funcionarios, processadoresVencimentos, avisadoresVencimentos);
            try
            {
                avisosVencimentos.Executar();
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
