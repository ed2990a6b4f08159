/*
 * Runs automatic punch collection for every company RadarRemoteHelper.BuscaEmpresas returns for
 * the Ponto module. For each company it opens a session, reads the configured collection and walks
 * its rep ids, deciding per rep whether this machine collects it. A rep with a server IP is
 * collected only when that IP equals this machine's first IPv4 address, and a rep without one only
 * when EstaExecutandoNoServidor reports true. The database version is checked before each
 * collection, and a mismatch is logged in place of collecting. The session is closed in a finally
 * block even when collection throws.
 */
using System;
using System.Collections.Generic;
using System.Net;
using WK;
using WK.Helpers;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Objetos.REPs;

namespace PNService
{
    public class ColetaAutomaticaService
    {
        private EmpresaBiz empresaBiz;
        private RepDataService dataService;

        private ColetaAutomaticaDataService ColetaAutomaticaDataService
        {
            get { return ColetaAutomaticaDataService.Instance; }
        }
        internal EmpresaBiz EmpresaBiz
        {
            get { return empresaBiz ?? (empresaBiz = new EmpresaBiz()); }
        }
        private RepDataService DataService
        {
            get { return dataService ?? (dataService = RepDataService.Instance); }
        }

        public void DispararColeta()
        {
            foreach (string empresa in RadarRemoteHelper.BuscaEmpresas(Modulo.Ponto))
            {
                // Each company runs in its own try, so a failure is written to the event log and
                // the loop goes on to the next company.
                try
                {
                    ExecutarColetaAutomatica(empresa);
                }
                catch (Exception ex)
                {
                    LOGHelper.WriteEventLog(String.Format("Empresa: {0}\n{1}", empresa, ex), "Coleta Automática",
                                            System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Returns the first address the DNS lookup of the local host name lists with family
        /// InterNetwork, that is IPv4, or an empty string when there is none; a fresh lookup is
        /// made on every call.
        /// </summary>
        private string GetIpMachine()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily.ToString() == "InterNetwork")
                {
                    return (ip.ToString());
                }
            }

            return String.Empty;
        }

        private void ExecutarColetaAutomatica(string nomeEmpresa)
        {
            // A null result means the company could not be opened, and that case is only written
            // to the event log.
            var empresa = EmpresaBiz.Criar(nomeEmpresa, Modulo.Ponto);

            if (empresa != null)
            {
                try
                {
                    var coletaAutomaticaGerador = new ColetaAutomaticaGerador(empresa);
                    var coleta = ColetaAutomaticaDataService.Busca(empresa);
                    if (coleta != null)
                    {
                        foreach (var idRep in coleta.IdsRep)
                        {
                            var rep = DataService.Le(empresa, idRep);
                            if (rep != null)
                            {
                                if (rep.IpServidor != String.Empty)
                                {
                                    if (rep.IpServidor == GetIpMachine())
                                    {

                                        // A version mismatch is logged against the current rep and
                                        // leaves the loop, so the remaining reps of this company
                                        // are not collected in this run.
                                        if (GeraLogVersaoBase(empresa, rep, coletaAutomaticaGerador)) break;

                                        coletaAutomaticaGerador.ColetaMarcacoes(rep, DateTimeHelper.Now.AddDays(-1), DateTimeHelper.Now);
                                    }
                                }
                                else
                                {
                                    if (RadarRemoteHelper.EstaExecutandoNoServidor(ColetaAutomaticaDataService))
                                    {
                                        var fim = DateTimeHelper.Now;
                                        // For these three Dimep integration types no collection is
                                        // attempted; GeraLog with a null result records zero
                                        // counts and the fixed message about the automatic
                                        // collection IP not being registered.
                                        if (rep.TipoIntegracao == TipoIntegracaoRep.DimepCRP03E ||
                                            rep.TipoIntegracao == TipoIntegracaoRep.Dimep ||
                                            rep.TipoIntegracao == TipoIntegracaoRep.DimepCRP05)
                                        {
                                            coletaAutomaticaGerador.GeraLog(null, new List<LogRep>(), rep, fim);
                                        }
                                        else
                                        {
                                            if (GeraLogVersaoBase(empresa, rep, coletaAutomaticaGerador)) break;

                                            coletaAutomaticaGerador.ColetaMarcacoes(rep, DateTimeHelper.Now.AddDays(-1), fim);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    RadarInterop.FinalizaSessao(empresa);
                }
            }
            else
            {
                LOGHelper.WriteEventLog(String.Format("Não foi possível abrir a empresa '{0}'", nomeEmpresa),
                                        "Coleta Automática", System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Returns true after logging when VerificaVersaoBase reports a mismatch, telling the
        /// caller to stop; false lets collection go on.
        /// </summary>
        private bool GeraLogVersaoBase(ELDETEC.Radar.AbreEmpresaResult empresa, Rep rep, ColetaAutomaticaGerador coletaAutomaticaGerador)
        {
            var resultado = VerificaVersaoBase(empresa);
            if (resultado != null)
            {
                coletaAutomaticaGerador.GeraLog(resultado, new List<LogRep>(), rep, DateTimeHelper.Now);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null, meaning the versions match, only when VersaoSistemaEmpresarialNet is 13
        /// and the point module's VersaoSistema is 14; any other pair yields the mismatch result. A
        /// failed read of either set of properties throws a WKException, which ends this company's
        /// run and reaches the handler in DispararColeta.
        /// </summary>
        private ResultadoImportacaoAfd VerificaVersaoBase(ELDETEC.Radar.AbreEmpresaResult empresa)
        {
            var propriedadesRh = BaseBiz.LePropriedadesRH(empresa);
            if (propriedadesRh == null) throw new WKException("As informações de personalização do Empresarial .Net não puderam ser lidas.");
            if (propriedadesRh.VersaoSistemaEmpresarialNet == 13)
            {
                var info = PontoBaseBiz.LeInformacoesPersonalizacao(empresa);
                if (info == null) throw new WKException("As informações de personalização do ponto não puderam ser lidas.");
                if (info.VersaoSistema != 14)
                {
                    return GetResultado(empresa);
                }
                return null;
            }
            return GetResultado(empresa);
        }

        /// <summary>
        /// Builds a result with nothing imported and one occurrence naming this machine's IP and
        /// the company, so GeraLog stores that message with zero counts.
        /// </summary>
        private ResultadoImportacaoAfd GetResultado(ELDETEC.Radar.AbreEmpresaResult empresa)
        {
            var resultadoImportacaoAfd = new ResultadoImportacaoAfd
            {
                OcorreuImportacao = false,
                QtdMarcacoesImportadas = 0,
                QtdMarcacoesIgnoradas = 0
            };

            resultadoImportacaoAfd.Ocorrencias.Add(new OcorrenciaException(String.Format(
                                                       "A versão do Radar da máquina responsável pela coleta ({0}) está " +
                                                       "em uma versão diferente da base de dados {1}. " +
                                                       "Por favor, atualize a versão do Radar antes de prosseguir.", GetIpMachine(), empresa.Empresa)));
            return resultadoImportacaoAfd;
        }
    }
}
