/*
 * Sends expiry notices by e-mail. The occurrences are grouped by type, and for each recipient
 * setting with an address, only the types that match the setting's TipoVencimento flags are sent,
 * one batch per type, through a sender chosen by EmailMessageSenderFactory. The office name is
 * read once at construction from the payroll customisation info and stamped onto each setting
 * before sending. Nothing is sent when no setting has an address, or when the company's mail
 * account is missing or lacks a host or port.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Factories;
using FPService.Interfaces;
using WK.Helpers;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Factories;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Servicos
{
    public class AvisadorVencimentosEmail : IAvisadorVencimentos
    {
        private readonly AbreEmpresaResult empresa;
        /// <summary>
        /// The settings are copied to a list because Avisar enumerates them more than once.
        /// </summary>
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;
        private readonly EMailDataService eMailDataService = EMailDataService.Instance;
        private readonly string razaoSocialEscritorio;

        public AvisadorVencimentosEmail(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
        {
            this.empresa = empresa;
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();

            RadarPersonalizacaoFolhaInfo personalizacaoFolhaInfo;
            RadarFolhaDataServiceBase.LeInformacoesPersonalizacao(empresa, out personalizacaoFolhaInfo);
            razaoSocialEscritorio = personalizacaoFolhaInfo.RazaoSocialEscritorio;
        }

        public void Avisar(IList<Ocorrencia> ocorrencias)
        {
            // Only an exactly empty string counts as no address here; a null address lets the
            // method carry on, and that setting is then skipped by the IsNullOrEmpty check in the
            // loop.
            if (comunicadoVencimentos.All(x => x.Email == string.Empty))
            {
                //Lista não possui responsável com e-mail;
                return;
            }

            // GroupBy is deferred, so the grouping is evaluated again by the Where for each
            // recipient.
            var ocorrenciasPorTipo = ocorrencias.GroupBy(x => x.TipoOcorrenciaVencimento);

            var email = eMailDataService.Busca(empresa);

            if (email == null)
            {
                return;
            }

            // A missing host or a port of 0 means the account cannot send, so the method returns
            // quietly without logging.
            if (string.IsNullOrEmpty(email.Host) || email.Port == 0)
            {
                return;
            }

            foreach (var comunicado in comunicadoVencimentos)
            {
                if (string.IsNullOrEmpty(comunicado.Email))
                {
                    continue;
                }

                // The office name is written onto the shared setting object because the senders
                // read it from comunicado.RazaoSocialEscritorio when building each message.
                comunicado.RazaoSocialEscritorio = razaoSocialEscritorio;

                // One SMTP client is created per recipient setting and disposed after all its
                // matching types have been sent.
                using (var smtpClient = SmtpClientFactory.FromInformacaoContaEmail(email))
                {
                    foreach (var ocorrenciaPorTip in ocorrenciasPorTipo.Where(x => ValidaTipoOcorrencia(x.Key, comunicado.TipoVencimento)))
                    {
                        var tipo = ocorrenciaPorTip.Key;

                        var typeSender = EmailMessageSenderFactory.Create(comunicado, tipo);

                        typeSender.Send(empresa, smtpClient, email, ocorrenciaPorTip, comunicado);
                    }
                }
            }
        }

        /// <summary>
        /// Maps each occurrence type to the TipoVencimento flag a setting must carry to receive it.
        /// Because HasFlag is used, one setting can cover several types; for example, a setting
        /// with Ferias and Estagio receives FimPeriodoAquisitivo, TerminoFeriasColetivas and
        /// TerminoEstagio groups. Any type not listed falls to default and is never e-mailed.
        /// </summary>
        public bool ValidaTipoOcorrencia(TipoOcorrenciaVencimento tipoOcorrenciaVencimento, TipoVencimento tipoVencimento)
        {
            switch (tipoOcorrenciaVencimento)
            {
                case TipoOcorrenciaVencimento.FimPeriodoAquisitivo:
                case TipoOcorrenciaVencimento.TerminoFeriasColetivas:
                    return tipoVencimento.HasFlag(TipoVencimento.Ferias);

                case TipoOcorrenciaVencimento.TerminoContratoTemporario:
                    return tipoVencimento.HasFlag(TipoVencimento.ContratoTemporario);

                case TipoOcorrenciaVencimento.FimEstabilidadeGestanteSUS:
                case TipoOcorrenciaVencimento.FimEstabilidadeGestanteFGTS:
                    return tipoVencimento.HasFlag(TipoVencimento.Exames);

                case TipoOcorrenciaVencimento.TerminoDiasExperiencia:
                    return tipoVencimento.HasFlag(TipoVencimento.DiasExperiencia);

                case TipoOcorrenciaVencimento.SolicitacaoMudancaTurno:
                    return tipoVencimento.HasFlag(TipoVencimento.CNH);

                case TipoOcorrenciaVencimento.TerminoEstagio:
                    return tipoVencimento.HasFlag(TipoVencimento.Estagio);

                case TipoOcorrenciaVencimento.PeriodoConcessivelFerias:
                    return tipoVencimento.HasFlag(TipoVencimento.PeriodoConcessivelFerias);

                case TipoOcorrenciaVencimento.FimPeriodoAposentadoEspecial:
                    return tipoVencimento.HasFlag(TipoVencimento.PeriodoAposentadoEspecial);

                case TipoOcorrenciaVencimento.FimEstabilidadeCustomizada:
                case TipoOcorrenciaVencimento.FimEstabilidadeCipa:
                    return tipoVencimento.HasFlag(TipoVencimento.Estabilidade);

                default:
                    return false;
            }
        }
    }
}
