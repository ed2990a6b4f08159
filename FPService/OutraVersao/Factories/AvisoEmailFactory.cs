/*
 * Turns a due-date type and a list of base-typed occurrences into the matching e-mail notice. A
 * static table maps each of the seven due-date types to a builder. MontarAviso looks up the
 * builder and calls it, and each builder casts the occurrences to its concrete type before handing
 * them to that notice's constructor. The table is filled once, when the class is first used, and
 * is only read afterwards.
 */
namespace FPService.Factories
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ELDETEC.Radar.Folha.Objetos;

    using Dominio;
    using Dominio.Avisos.Email;
    using ELDETEC.Radar;
    using Dominio.Ocorrencias;


    public static class AvisoEmailFactory
    {
        #region Declarations

        /// <summary>
        /// Adding a due-date type means adding an entry here and a private builder below; a type
        /// with no entry makes MontarAviso throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<TipoOcorrenciaVencimento, Func<AbreEmpresaResult, IEnumerable<Ocorrencia>, Aviso>> Montadores =
            new Dictionary<TipoOcorrenciaVencimento, Func<AbreEmpresaResult, IEnumerable<Ocorrencia>, Aviso>>
                {
                    {
                        TipoOcorrenciaVencimento.ExamesMedicos, (empresa, ocorrencias) => MontarAvisoExames(empresa, ocorrencias)
                    },
                    {
                        TipoOcorrenciaVencimento.Atestados, (empresa, ocorrencias) => MontarAvisoAtestado(empresa, ocorrencias)
                    },
                    {
                        TipoOcorrenciaVencimento.CNH, (empresa, ocorrencias) => MontarAvisoCNH(empresa, ocorrencias)
                    },
                    {
                        TipoOcorrenciaVencimento.CarteiraEstrangeira, (empresa, ocorrencias) => MontarAvisoCarteiraEstrangeira(empresa, ocorrencias)
                    },
                    {
                        TipoOcorrenciaVencimento.Contrato, (empresa, ocorrencias) => MontarAvisoContrato(empresa, ocorrencias)
                    },
                    {
                        TipoOcorrenciaVencimento.Ferias, (empresa, ocorrencias) => MontarAvisoFerias(empresa, ocorrencias)
                    },
                    {
                        TipoOcorrenciaVencimento.ProrrogacaoContrato, (empresa, ocorrencias) => MontarAvisoProrrogacaoContrato(empresa, ocorrencias)
                    }
                };

        #endregion

        #region Public Methods

        /// <summary>
        /// The caller must pass occurrences of the concrete type that belongs to
        /// tipoOcorrenciaVencimento. For example, Ferias expects OcorrenciaFerias items, and the
        /// list is not checked here.
        /// </summary>
        public static Aviso MontarAviso(AbreEmpresaResult empresa, TipoOcorrenciaVencimento tipoOcorrenciaVencimento, IEnumerable<Ocorrencia> ocorrencias)
        {
            // Because the indexer is used, an unmapped type throws here rather than yielding a
            // null notice.
            return Montadores[tipoOcorrenciaVencimento](empresa, ocorrencias);
        }
        
        #endregion        

        #region Private Methods

        private static Aviso MontarAvisoExames(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            // Cast is deferred, so nothing is checked now. An item of another type throws
            // InvalidCastException only when the notice's table is later enumerated, and the cast
            // runs again on each enumeration.
            var ocorrenciasExames = ocorrencias.Cast<OcorrenciaExames>();
            return new AvisoEmailExames(empresa, ocorrenciasExames);
        }

        private static Aviso MontarAvisoAtestado(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasAtestado = ocorrencias.Cast<OcorrenciaAtestado>();
            return new AvisoEmailAtestados(empresa, ocorrenciasAtestado);
        }

        private static Aviso MontarAvisoCNH(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCNH = ocorrencias.Cast<OcorrenciaCNH>();
            return new AvisoEmailCNHs(empresa, ocorrenciasCNH);
        }

        private static Aviso MontarAvisoCarteiraEstrangeira(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCarteiraEstrangeira = ocorrencias.Cast<OcorrenciaCarteiraEstrangeira>();
            return new AvisoEmailCarteirasEstrangeiras(empresa, ocorrenciasCarteiraEstrangeira);
        }

        private static Aviso MontarAvisoContrato(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasContratos = ocorrencias.Cast<OcorrenciaContrato>();
            // ProcessadorContratos returns contract and extension occurrences mixed in one list,
            // so the caller must split them by type before calling here; each builder casts to one
            // type only.
            return new AvisoEmailContratos(empresa, ocorrenciasContratos);
        }

        private static Aviso MontarAvisoFerias(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasFerias = ocorrencias.Cast<OcorrenciaFerias>();
            return new AvisoEmailFerias(empresa, ocorrenciasFerias);
        }

        private static Aviso MontarAvisoProrrogacaoContrato(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasProrrogacaoContratos = ocorrencias.Cast<OcorrenciaProrrogacaoContrato>();
            return new AvisoEmailProrrogacoesContratos(empresa, ocorrenciasProrrogacaoContratos);
        }
        #endregion
    }
}
