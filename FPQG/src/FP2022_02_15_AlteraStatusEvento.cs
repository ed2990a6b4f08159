/*
 * Fixes one eSocial register and one batch in the Radar environment. In the S-1200 register read
 * by a fixed key, events of a fixed batch that are still NaoProcessado but carry a receipt number
 * are marked Processado, and the register is saved only if an event changed. Next, if that batch's
 * event-query status is Indeterminada, each of its events with an Indeterminada response is set to
 * Erro with its occurrences cleared, and the batch is saved. A WKConsistenciaException stops the
 * run, is logged, and returns false.
 */
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Data;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_02_15_AlteraStatusEvento : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var registro = RegistroeSocialDataService.DataServiceRegistros.Le(new ChaveRegistroeSocial(Empresa.Empresa, TipoRegistroeSocial.S_1200, new VinculoeSocial(), 1), TipoIdentificacaoAmbiente.Radar);
                // When the register doesn't exist, the event step is skipped but the batch step
                // below still runs.
                if (registro != null)
                {
                    //Processamento eventos dos registros
                    foreach (EventoeSocial evento in registro.GetEventos<EventoeSocial>())
                    {
                        // All three conditions must hold: the fixed batch id, the status
                        // NaoProcessado, and a non-empty NroRecibo.
                        if (evento.IdLote == 1532 && evento.Status == StatusEventoeSocial.NaoProcessado && !string.IsNullOrEmpty(evento.NroRecibo))
                        {
                            evento.Status = StatusEventoeSocial.Processado;
                            Log.GravaLogQG($"Ajustado evento do Registro: {registro.IdRegistro} - IDEvento: {evento.IDEvento}.");
                            // DeveGravar marks the register as changed. It is checked after the
                            // loop so that an unchanged register is not written.
                            registro.DeveGravar = true;
                        }
                    }
                    if (registro.DeveGravar)
                    {
                        RegistroeSocialDataService.DataServiceRegistros.GravaRegistroSimplificado(ref registro, TipoIdentificacaoAmbiente.Radar);
                    }
                }

                var lote = LoteEnvioeSocialDataService.Instance.Le(empresa.Empresa, TipoIdentificacaoAmbiente.Radar, 1532);
                // The batch must exist and its overall query status must be Indeterminada;
                // otherwise nothing in it is touched.
                if (lote != null && lote.StatusConsultaEventos == RespostaProcessamentoEvento.Indeterminada)
                {
                    foreach (var evento in lote.GetEventos())
                    {
                        if (evento.ProcessamentoEvento.RespostaProcessamento == RespostaProcessamentoEvento.Indeterminada)
                        {
                            evento.ProcessamentoEvento.RespostaProcessamento = RespostaProcessamentoEvento.Erro;
                            // The occurrences are emptied when the response is switched to Erro.
                            evento.ProcessamentoEvento.Ocorrencias.Clear();
                        }
                    }
                    // The batch is logged and saved whenever its query status was Indeterminada,
                    // even if none of its events changed.
                    Log.GravaLogQG($"Ajustado status do Lote: {lote.Codigo}.");
                    ProcessamentoEventoDataService.Instance.Grava(empresa.Empresa, TipoIdentificacaoAmbiente.Radar, ref lote);
                }


            }
            catch (WKConsistenciaException ex)
            {
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return nameof(FP2022_02_15_AlteraStatusEvento);
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 44337;
        }
    }
}
