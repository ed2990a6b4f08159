/*
 * Turns a batch of due-date occurrences of one type into the matching email notice. MontarAviso
 * looks up a builder by occurrence type in a static table. The builder casts the generic
 * occurrences to the concrete occurrence class its notice expects and constructs the notice.
 * MontarAviso then adds a signature footer naming the office when a name is given. Each table
 * entry is a one-line adapter, so supporting a new occurrence type means adding both an entry and
 * a builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using FPService.Dominio;
using FPService.Dominio.Avisos.Email;
using FPService.Dominio.Ocorrencias;

namespace FPService.Factories
{
    public static class AvisoEmailFactory
    {
        /// <summary>
        /// Filled once when the class is first used. Both CNH entries take OcorrenciaCNH and both
        /// dependent entries take OcorrenciaDependente; within each pair, only the notice class
        /// they build differs.
        /// </summary>
        private static readonly Dictionary<TipoOcorrenciaVencimento, Func<AbreEmpresaResult, IEnumerable<Ocorrencia>, Aviso>> Montadores = new Dictionary<TipoOcorrenciaVencimento, Func<AbreEmpresaResult, IEnumerable<Ocorrencia>, Aviso>>
        {
            {TipoOcorrenciaVencimento.Exames, MontarAvisoExames},
            {TipoOcorrenciaVencimento.Atestados, MontarAvisoAtestado},
            {TipoOcorrenciaVencimento.CNH, MontarAvisoCNH},
            {TipoOcorrenciaVencimento.CNHEmpregado, MontarAvisoCNHEmpregado},
            {TipoOcorrenciaVencimento.CarteiraEstrangeira, MontarAvisoCarteiraEstrangeira},
            {TipoOcorrenciaVencimento.ContratoExperiencia, MontarAvisoContrato},
            {TipoOcorrenciaVencimento.Ferias, MontarAvisoFerias},
            {TipoOcorrenciaVencimento.ProrrogacaoContratoExperiencia, MontarAvisoProrrogacaoContrato},
            {TipoOcorrenciaVencimento.Estabilidade, MontarAvisoEstabilidade},
            {TipoOcorrenciaVencimento.DependenteIR, MontarAvisoDependenteIR},
            {TipoOcorrenciaVencimento.DependenteSalarioFamilia, MontarAvisoDependenteSalarioFamilia},
            {TipoOcorrenciaVencimento.VacinacaoSalarioFamilia, MontarAvisoVacinacaoSalarioFamilia},
            {TipoOcorrenciaVencimento.FrequenciaEscolarSalarioFamilia, MontarAvisoFrequenciaEscolarSalarioFamilia}      
        };

        /// <summary>
        /// Returns the notice built for the given type. The occurrences are passed through
        /// unchanged, so they are not filtered or grouped by type here.
        /// </summary>
        public static Aviso MontarAviso(AbreEmpresaResult empresa, TipoOcorrenciaVencimento tipoOcorrenciaVencimento, IEnumerable<Ocorrencia> ocorrencias, string razaoSocialEscritorio)
        {
            // Indexer lookup: a type missing from Montadores throws KeyNotFoundException instead
            // of yielding a null notice.
            var montador = Montadores[tipoOcorrenciaVencimento];

            var aviso = montador(empresa, ocorrencias);

            // Only the exact empty string skips the footer. A null name is not equal to
            // string.Empty, so it still sets a footer; string.Format renders the null as nothing,
            // giving "Atenciosamente, ".
            if (razaoSocialEscritorio != string.Empty)
            {
                aviso.Rodape = string.Format("Atenciosamente, {0}", razaoSocialEscritorio);
            }
            return aviso;
        }

        private static Aviso MontarAvisoExames(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            // Cast is lazy: an element of the wrong class raises InvalidCastException only when
            // the notice enumerates the sequence, not here. The same holds for every builder
            // below.
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaExames>();

            return new AvisoEmailExames(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoAtestado(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaAtestado>();

            return new AvisoEmailAtestados(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoCNH(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaCNH>();

            return new AvisoEmailCNHs(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoCNHEmpregado(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            // The employee-facing CNH notice takes a single occurrence, so only the first element
            // is used and any others are dropped. An empty sequence passes the type's default
            // value.
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaCNH>();

            return new AvisoEmailCNHToEmpregado(empresa, ocorrenciasCast.FirstOrDefault());
        }

        private static Aviso MontarAvisoCarteiraEstrangeira(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaCarteiraEstrangeira>();

            return new AvisoEmailCarteirasEstrangeiras(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoContrato(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaContrato>();

            return new AvisoEmailContratos(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoFerias(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaFerias>();

            return new AvisoEmailFerias(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoProrrogacaoContrato(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaProrrogacaoContrato>();

            return new AvisoEmailProrrogacoesContratos(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoEstabilidade(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaEstabilidade>();

            return new AvisoEmailEstabilidades(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoDependenteIR(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            // Same occurrence class as the family-allowance dependent builder; only the notice
            // class differs.
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaDependente>();

            return new AvisoEmailDependenteIR(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoDependenteSalarioFamilia(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaDependente>();

            return new AvisoEmailDependenteSalarioFamilia(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoVacinacaoSalarioFamilia(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaVacinacaoSalarioFamilia>();

            return new AvisoEmailVacinacaoSalarioFamilia(empresa, ocorrenciasCast);
        }

        private static Aviso MontarAvisoFrequenciaEscolarSalarioFamilia(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciasCast = ocorrencias.Cast<OcorrenciaFrequenciaEscolarSalarioFamilia>();

            // Last table entry. Like the others, it returns the notice without a footer, which
            // MontarAviso adds afterwards.
            return new AvisoEmailFrequenciaEscolarSalarioFamilia(empresa, ocorrenciasCast);
        }
    }
}
