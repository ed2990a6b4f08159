/*
 * Returns EmailMessageToEmpregadoSender only when the settings enable
 * EncaminharVencimentoCNHEmpregado and the type is CNH; every other case gets a plain
 * EmailMessageSender.
 */
using ELDETEC.Radar.Folha.Objetos;
using FPService.Servicos;

namespace FPService.Factories
{
    internal static class EmailMessageSenderFactory
    {
        internal static EmailMessageSender Create(ComunicacaoVencimento comunicacao, TipoOcorrenciaVencimento tipoOcorrenciaVencimento)
        {
            if (comunicacao.EncaminharVencimentoCNHEmpregado && tipoOcorrenciaVencimento == TipoOcorrenciaVencimento.TipoO5ControlarCNH)
                return new EmailMessageToEmpregadoSender();

            return new EmailMessageSender();
        }
    }
}
