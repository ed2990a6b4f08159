/*
 * Turns domain occurrences of one expiry type into AvisoVencimento notices through a static table
 * that maps each TipoOcorrenciaVencimento to a builder. MontarAvisos looks up the builder for the
 * given type and hands it the whole list. Each builder casts every occurrence to its concrete
 * subtype and projects it to the matching notice, copying employee code, ID, type and due date,
 * stamping DataAviso from DateTimeHelper.Now and setting Lido to false. The results are lazy LINQ
 * sequences, so the casts and timestamps happen only when the caller enumerates them, and again on
 * every further enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio.Ocorrencias;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Avisos;

namespace FPService.Factories
{
    public class AvisoXmlFactory
    {
        /// <summary>
        /// Twelve types map to ten builders: both dependent types share MontarAvisoDependente, and
        /// current and expired salário-família documents share MontarAvisoDocumentosSalarioFamilia.
        /// A type missing from this table makes MontarAvisos throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<TipoOcorrenciaVencimento, Func<IEnumerable<FPService.Dominio.Ocorrencia>, IEnumerable<AvisoVencimento>>>
        Montadores = new Dictionary<TipoOcorrenciaVencimento, Func<IEnumerable<FPService.Dominio.Ocorrencia>, IEnumerable<AvisoVencimento>>>
        {
                { TipoOcorrenciaVencimento.TipoO2ExamesMedico, MontarAvisoExames }
                , { TipoOcorrenciaVencimento.TipoO1ControlarAtestado, MontarAvisoAtestado }
                , { TipoOcorrenciaVencimento.TipoO5ControlarCNH, MontarAvisoCNH }
                , { TipoOcorrenciaVencimento.TipoO8CarteiraEstrangeira, MontarAvisoCarteiraEstrangeira }
                , { TipoOcorrenciaVencimento.TipoO3ExperienciaContrato, MontarAvisoContrato }
                , { TipoOcorrenciaVencimento.TipoO7ControlarFerias, MontarAvisoFerias }
                , { TipoOcorrenciaVencimento.TipoO4ProrrogacaoContrato, MontarAvisoProrrogacaoContrato }
                , { TipoOcorrenciaVencimento.TipoO9Estabilidade, MontarAvisoEstabilidade }
                , { TipoOcorrenciaVencimento.TipoO12DependentesIR, MontarAvisoDependente }
                , { TipoOcorrenciaVencimento.TipoO13DependentesSalarioFamilia, MontarAvisoDependente }
                , { TipoOcorrenciaVencimento.TipoO10DocSalarioFamilia, MontarAvisoDocumentosSalarioFamilia }
                , { TipoOcorrenciaVencimento.TipoO11DocSalarioFamiliaExpirados, MontarAvisoDocumentosSalarioFamilia }
        };

        /// <summary>
        /// Cast throws InvalidCastException during enumeration as soon as it meets an element that
        /// is not an OcorrenciaExames, so the list must hold only this subtype. DataAviso is read
        /// once per element when that element is built, so notices in one batch may carry slightly
        /// different times.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoExames(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaExames>().Select(ocorrencia => new AvisoExame
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                Exame = ocorrencia.DescricaoExame,
                DataVencimento = ocorrencia.Vencimento,
                DataAviso = DateTimeHelper.Now,
                IdEmpregado = ocorrencia.IdEmpregado,
                Lido = false
            });
        }

        /// <summary>
        /// Besides the shared fields, copies TipoAtestado and DataRealizada; every element must be
        /// an OcorrenciaAtestado.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoAtestado(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaAtestado>().Select(ocorrencia => new AvisoAtestado
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                TipoAtestado = ocorrencia.TipoAtestado,
                DataAviso = DateTimeHelper.Now,
                DataRealizada = ocorrencia.DataRealizada,
                DataVencimento = ocorrencia.Vencimento,
                IdEmpregado = ocorrencia.IdEmpregado,
                Lido = false
            });
        }

        /// <summary>
        /// Adds the CNH number and its Categoria; every element must be an OcorrenciaCNH.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoCNH(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaCNH>().Select(ocorrencia => new AvisoCNH
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                CNH = ocorrencia.CNH,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                Categoria = ocorrencia.Categoria,
                DataAviso = DateTimeHelper.Now,
                DataVencimento = ocorrencia.Vencimento,
                IdEmpregado = ocorrencia.IdEmpregado,
                Lido = false
            });
        }

        /// <summary>
        /// Adds the foreign card and its DataChegada; every element must be an
        /// OcorrenciaCarteiraEstrangeira.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoCarteiraEstrangeira(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaCarteiraEstrangeira>().Select(ocorrencia => new AvisoCarteiraEstrangeira
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                CarteiraEstrangeira = ocorrencia.CarteiraEstrangeira,
                DataAviso = DateTimeHelper.Now,
                DataChegada = ocorrencia.DataChegada,
                DataVencimento = ocorrencia.Vencimento,
                IdEmpregado = ocorrencia.IdEmpregado,
                Lido = false
            });
        }

        /// <summary>
        /// Carries Dias and TipoContrato through unchanged alongside the due date; every element
        /// must be an OcorrenciaContrato.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoContrato(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaContrato>().Select(ocorrencia => new AvisoContrato
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                DataAviso = DateTimeHelper.Now,
                DataVencimento = ocorrencia.Vencimento,
                Dias = ocorrencia.Dias,
                IdEmpregado = ocorrencia.IdEmpregado,
                TipoContrato = ocorrencia.TipoContrato,
                Lido = false
            });
        }

        /// <summary>
        /// Copies both periods and Saldo from OcorrenciaFerias next to the shared fields.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoFerias(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaFerias>().Select(ocorrencia => new AvisoFerias
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                DataAviso = DateTimeHelper.Now,
                DataVencimento = ocorrencia.Vencimento,
                IdEmpregado = ocorrencia.IdEmpregado,
                Lido = false,
                PeriodoAquisitivo = ocorrencia.PeriodoAquisitivo,
                PeriodoConsessivo = ocorrencia.PeriodoConsessivo,
                Saldo = ocorrencia.Saldo
            });
        }

        /// <summary>
        /// Same shape as the contract notice minus Dias; every element must be an
        /// OcorrenciaProrrogacaoContrato.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoProrrogacaoContrato(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaProrrogacaoContrato>().Select(ocorrencia => new AvisoProrrogacaoContrato
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                TipoContrato = ocorrencia.TipoContrato,
                DataVencimento = ocorrencia.Vencimento,
                Lido = false,
                DataAviso = DateTimeHelper.Now,
                IdEmpregado = ocorrencia.IdEmpregado
            });
        }

        /// <summary>
        /// The occurrence's Estabilidade becomes TipoEstabilidade, and the period start and end are
        /// copied with the due date.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoEstabilidade(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaEstabilidade>().Select(ocorrencia => new AvisoEstabilidade
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                TipoEstabilidade = ocorrencia.Estabilidade,
                InicioPeriodo = ocorrencia.InicioPeriodo,
                TerminoPeriodo = ocorrencia.TerminoPeriodo,
                DataVencimento = ocorrencia.Vencimento,
                Lido = false,
                DataAviso = DateTimeHelper.Now,
                IdEmpregado = ocorrencia.IdEmpregado
            });
        }

        /// <summary>
        /// Shared by the IR and salário-família dependent types, which stay apart through the
        /// copied TipoOcorrenciaVencimento; only Dependente.Nome is kept, so a null Dependente
        /// throws NullReferenceException when enumerated.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoDependente(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaDependente>().Select(ocorrencia => new AvisoDependente
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                Dependente = ocorrencia.Dependente.Nome,
                DataVencimento = ocorrencia.Vencimento,
                Lido = false,
                DataAviso = DateTimeHelper.Now,
                IdEmpregado = ocorrencia.IdEmpregado
            });
        }

        /// <summary>
        /// Shared by current and expired document types, told apart by the copied
        /// TipoOcorrenciaVencimento; Dependente must be non-null here too, and
        /// TipoDocumentoSalarioFamilia is carried over.
        /// </summary>
        private static IEnumerable<AvisoVencimento> MontarAvisoDocumentosSalarioFamilia(IEnumerable<FPService.Dominio.Ocorrencia> ocorrencias)
        {
            return ocorrencias.Cast<OcorrenciaDocumentosSalarioFamilia>().Select(ocorrencia => new AvisoDocumentosSalarioFamilia 
            {
                CodigoEmpregado = ocorrencia.CodigoEmpregado,
                TipoOcorrenciaVencimento = ocorrencia.TipoOcorrenciaVencimento,
                Dependente = ocorrencia.Dependente.Nome,
                DataVencimento = ocorrencia.Vencimento,
                Lido = false,
                DataAviso = DateTimeHelper.Now,
                IdEmpregado = ocorrencia.IdEmpregado,
                TipoDocumentoSalarioFamilia = ocorrencia.TipoDocumentoSalarioFamilia

            });
        }

        /// <summary>
        /// Dispatches on the type alone, so the caller must pass occurrences already grouped by
        /// that type. For example, TipoO12DependentesIR with two OcorrenciaDependente items yields
        /// two AvisoDependente objects once enumerated; an empty list yields an empty sequence.
        /// </summary>
        public static IEnumerable<AvisoVencimento> MontarAvisos(TipoOcorrenciaVencimento tipoOcorrenciaVencimento, List<FPService.Dominio.Ocorrencia> ocorrenciasDoTipo)
        {
            return Montadores[tipoOcorrenciaVencimento](ocorrenciasDoTipo);
        }
    }
}
