/*
 * Sends due-date occurrences by e-mail. It returns silently when e-mail is disabled, no recipients
 * are set, or the stored SMTP account lacks a host or port. Otherwise it opens one SMTP client and
 * sends one HTML message per occurrence type.
 */
using System;
using System.Linq;
using System.Net.Mail;
using FPService.Dominio;
using FPService.Dominio.Avisos.Email;
using FPService.Factories;
using FPService.Interfaces;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Servicos
{
	public class AvisadorVencimentosEmail : IAvisadorVencimentos
	{
		private readonly AbreEmpresaResult empresa;
		private readonly EMailDataService eMailDataService = EMailDataService.Instance;
		private readonly PropriedadesFolha propriedadesFolha;

		public AvisadorVencimentosEmail(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
		{
			this.empresa = empresa;
			this.propriedadesFolha = propriedadesFolha;
		}

		public void Avisar(System.Collections.Generic.IList<Ocorrencia> ocorrencias)
		{
			if (!this.propriedadesFolha.ComunicacaoVencimentos.AtivadoEnvioEmail || string.IsNullOrEmpty(this.propriedadesFolha.ComunicacaoVencimentos.Emails)) return;

			// Each occurrence type gets its own message; for example, three vacation and two exam
			// occurrences produce two e-mails.
			var ocorrenciaPorTipo = ocorrencias.GroupBy(x => x.TipoOcorrenciaVencimento);
			InformacaoContaEMail informacaoContaEMail = this.eMailDataService.Le();

			if (informacaoContaEMail == null || informacaoContaEMail.ConfiguracaoSMTP == null) return;

			if (String.IsNullOrEmpty(informacaoContaEMail.ConfiguracaoSMTP.Host) || informacaoContaEMail.ConfiguracaoSMTP.Port == 0) return;

			using (var smtp = SmtpClientFactory.FromInformacaoContaEmail(informacaoContaEMail))
			{
				foreach (var grupo in ocorrenciaPorTipo)
				{
					TipoOcorrenciaVencimento tipoGrupo = grupo.Key;
					var ocorrenciasDoTipo = grupo.ToList();

					// Built outside the try, so a failure here leaves Avisar instead of being
					// logged for this group.
					Aviso aviso = AvisoEmailFactory.MontarAviso(this.empresa, tipoGrupo, ocorrenciasDoTipo);

					try
					{
						if (aviso.TabelaOcorrencias != null && aviso.TabelaOcorrencias.Ocorrencias.Any())
						{
							// Recipients are stored separated by semicolons; the replace turns
							// them into the comma-separated list MailMessage accepts.
							var mail = new MailMessage(informacaoContaEMail.EmailAddress, this.propriedadesFolha.ComunicacaoVencimentos.Emails.Replace(";", ","));

							// Asks the recipient's mail client for a read receipt sent back to the
							// sender address.
							if (informacaoContaEMail.RequestConfirmation) mail.Headers.Add("Disposition-Notification-To", informacaoContaEMail.EmailAddress);

							mail.Subject = aviso.Assunto;
							mail.Body = aviso.ToString();
							mail.IsBodyHtml = true;

							smtp.Send(mail);
						}
					}
					catch (Exception ex)
					{
						// A failed send is logged and the loop moves on to the next type.
						WK.Helpers.LOGHelper.WriteEventLog(ex.ToString(), "Aviso Vencimentos", System.Diagnostics.EventLogEntryType.Error);
					}
				}
			}
		}
	}
}
