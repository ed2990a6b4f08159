/*
 * Rebuilds S2230 eSocial events that a sent batch refers to but that its stored registration
 * lacks. CheckEventoseSocial walks every batch in the converted environment and each event of that
 * batch. For an S2230 event whose registration can be read but holds no event under the batch
 * event's key, it creates an event of the registration's type and fills it from the batch event,
 * the batch and the registration. It then stores the event in the registration and saves the
 * registration. Afterwards the batch event gets the new event's id and the batch is saved.
 * OnCorrige logs a consistency exception and returns false.
 */
namespace FPQG
{
   using WK;
   using ELDETEC.Radar;
   using ELDETEC.Radar.Data;
   using ELDETEC.Radar.eSocial;
   using ELDETEC.Radar.eSocial.Data;

   internal class FP2021_01_19_RecuperaEvento : BaseQG
   {
      private void CheckEventoseSocial()
      {
         TipoIdentificacaoAmbiente iden = TipoIdentificacaoAmbiente.Convertida;
         // A new, empty LoteEnvioeSocialFiltro is passed, so every batch the service returns for
         // the converted environment is visited.
         foreach (LoteEnvioeSocial lote in LoteEnvioeSocialDataService.Instance.Busca(empresa, iden, new LoteEnvioeSocialFiltro()))
         {
            foreach (EventoLoteEnvio eventoLote in lote.GetEventos())
            {
               if (eventoLote.TipoRegistro == TipoRegistroeSocial.S2230)
               {
                  var xmlChaveRegistro  = eventoLote.GetChaveRegistro(empresa.Empresa);
                  var registroEvento = RegistroeSocialDataService.DataServiceRegistros.Le(xmlChaveRegistro, iden);
                  // A registration that cannot be read is skipped and nothing is rebuilt for it.
                  if (registroEvento != null)
                  {
                     var xmlChaveEvento = eventoLote.GetChaveEvento();
                     var eventoSocial = registroEvento.GetEvento(xmlChaveEvento);
                     // Only events missing from the registration are rebuilt; when the event
                     // exists, neither the registration nor the batch is saved.
                     if (eventoSocial == null)
                     {
                           // Buscar o evento no banco que pode estar como desconhecido, apenas recupera os ids de controle e a situação para bater com o banco
                           eventoSocial = ELDETEC.Radar.eSocial.Registros.EventoeSocialHelper.GetEvento(registroEvento.Tipo);
                           // Receipt number, event id and branch come from the batch event, the
                           // dates and IdLote from the batch, and IdRegistro and Periodo from the
                           // registration.
                           eventoSocial.NroRecibo = eventoLote.ProcessamentoEvento.Recibo.Numero;
                           eventoSocial.IDEvento = eventoLote.IdeEventoeSocial;
                           eventoSocial.IdFilial = eventoLote.IdFilial;
                           eventoSocial.DataEnvio = lote.DataEnvio;
                           // The decimal constructor with low word 205 and scale 2 yields 2.05;
                           // the registration below is set to the same value.
                           eventoSocial.VersaoLeiaute = new decimal(205, 0, 0, false, 2);
                           eventoSocial.DataGeracao = lote.DataGeracao;
                           // Every rebuilt event gets the status TransmitidoComSucesso.
                           eventoSocial.Status = StatusEventoeSocial.TransmitidoComSucesso;
                           eventoSocial.IdRegistro = registroEvento.IdRegistro;
                           eventoSocial.IdLote = lote.Id;
                           eventoSocial.Periodo = registroEvento.Periodo;

                           registroEvento.SetEvento(eventoSocial);
                           registroEvento.VersaoLeiaute = new decimal(205, 0, 0, false, 2);
                           RegistroeSocialDataService.DataServiceRegistros.GravaRegistroSimplificado(ref registroEvento, iden);

                           this.Log.GravaLogQG(string.Format("Evento recuperado: Id: {0} - Código: {1} ", eventoSocial.IDEvento, eventoSocial.Codigo));

                        // eventoSocial.Id is copied after the registration is saved, linking the
                        // batch event to the rebuilt event; lote is a foreach variable and cannot
                        // be passed by ref, hence the local copy, and the batch is saved once per
                        // rebuilt event.
                        eventoLote.Id = eventoSocial.Id;
                        var refLote = lote;
                           LoteEnvioeSocialDataService.Instance.Grava(empresa, iden, ref refLote);
                     }
                  }
               }
            }
         }
      }

      protected override bool OnCorrige()
      {
         try
         {
            this.CheckEventoseSocial();
            // Logged once after the whole walk, whether or not any event was rebuilt.
            this.Log.GravaLogQG("Evento(s) recuperado com sucesso.");
         }
         catch (WKConsistenciaException e)
         {
            this.Log.GravaLogQG("Correção não efetuada: " + e.Message);
            return false;
         }
         return true;
      }

      protected override string GetNomeQG()
      {
         return "FP2021_01_19_RecuperaEvento";
      }

      public override uint GetCodigoClienteEsperadoQG()
      {
         return 45249U;
      }
   }
}
