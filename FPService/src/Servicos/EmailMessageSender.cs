/*
 * Builds and sends HTML e-mail messages for one group of occurrences of the same type. The base
 * sender sends a single message for the whole group to the setting's address. The employee variant
 * first sends each occurrence to that employee's own address and then calls the base send, so the
 * setting's recipients still get the summary. Send failures are logged with the company name and
 * not rethrown, so one failed message does not stop the other types or recipients.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Mail;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Factories;
using WK.Helpers;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;

namespace FPService.Servicos
{
    internal class EmailMessageSender
    {
        public virtual void Send(AbreEmpresaResult empresa, SmtpClient smtpClient, InformacaoContaEMail email, IGrouping<TipoOcorrenciaVencimento, Ocorrencia> ocorrenciaPorTip, ComunicacaoVencimento comunicado)
        {
            try
            {
                var aviso = AvisoEmailFactory.MontarAviso(empresa, ocorrenciaPorTip.Key, ocorrenciaPorTip.ToList(), comunicado.RazaoSocialEscritorio);
                // Semicolons are turned into commas because MailMessage parses a comma-separated
                // address list; for example "a@x;b@x" becomes two recipients.
                var emailMessage = new MailMessage(email.EmailAddress, comunicado.Email.Replace(";", ","));

                InternalSend(email, emailMessage, smtpClient, aviso);
            }
            catch (Exception exception)
            {
                LOGHelper.WriteEventLog(string.Format("Empresa: {0}\n{1}", empresa.Empresa, exception), "Aviso Vencimentos", EventLogEntryType.Error);
            }
        }

        protected void InternalSend(InformacaoContaEMail email, MailMessage emailMessage, SmtpClient smtpClient, Aviso aviso)
        {   
            // The Disposition-Notification-To header asks the recipient's mail client for a read
            // receipt sent back to the account's own address.
            if (email.RequestConfirmation)
            {
                emailMessage.Headers.Add("Disposition-Notification-To", email.EmailAddress);
            }

            emailMessage.Subject = aviso.Assunto;
            // The body is whatever Aviso.ToString produces, and it is sent as HTML.
            emailMessage.Body = aviso.ToString();
            emailMessage.IsBodyHtml = true;

            smtpClient.Send(emailMessage);
        }
    }

    internal class EmailMessageToEmpregadoSender : EmailMessageSender
    {
        public override void Send(AbreEmpresaResult empresa, SmtpClient smtpClient, InformacaoContaEMail email, IGrouping<TipoOcorrenciaVencimento, Ocorrencia> ocorrenciaPorTip, ComunicacaoVencimento comunicado)
        {
            foreach (var ocorrencia in ocorrenciaPorTip)
            {
                try
                {
                    // Only an exactly empty string is skipped; the try is per occurrence, so one
                    // failed employee message is logged and the rest are still sent.
                    if (ocorrencia.EmailEmpregado == string.Empty)
                    {
                        continue;
                    }

                    // Each employee message is built from that single occurrence, with the
                    // shift-change type swapped for its employee-facing variant.
                    var aviso = AvisoEmailFactory.MontarAviso(empresa, GetTipoOcorrenciaEmpregado(ocorrencia.TipoOcorrenciaVencimento), new[] { ocorrencia }, comunicado.RazaoSocialEscritorio);
                    var emailMessage = new MailMessage(email.EmailAddress, ocorrencia.EmailEmpregado);

                    InternalSend(email, emailMessage, smtpClient, aviso);
                }
                catch (Exception exception)
                {
                    LOGHelper.WriteEventLog(string.Format("Empresa: {0}\n{1}", empresa.Empresa, exception), "Aviso Vencimentos", EventLogEntryType.Error);
                }
            }

            // After the individual messages, the whole group is still sent to the setting's
            // addresses through the base sender.
            base.Send(empresa, smtpClient, email, ocorrenciaPorTip, comunicado);
        }

        /// <summary>
        /// Only SolicitacaoMudancaTurno is remapped; every other type is returned unchanged.
        /// </summary>
        private TipoOcorrenciaVencimento GetTipoOcorrenciaEmpregado(TipoOcorrenciaVencimento tipoOcorrenciaVencimentoEmpresa)
        {
            if (tipoOcorrenciaVencimentoEmpresa == TipoOcorrenciaVencimento.SolicitacaoMudancaTurno)
            {
                return TipoOcorrenciaVencimento.SolicitacaoMudancaTurnoEmpregado;
            }

            return tipoOcorrenciaVencimentoEmpresa;
        }
    }
}
