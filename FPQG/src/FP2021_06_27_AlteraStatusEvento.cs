/*
 * Clears the batch link of eSocial events whose batch no longer exists in production. It reads
 * every production register and collects the IDs of events that have a nonzero IdLote for which
 * LoteEnvioeSocialDataService finds no batch. It then walks the registers again, sets IdLote to
 * zero on each matching event, writes the register back with GravaRegistroSimplificado and logs
 * the change. The two passes share only the idsEventos list.
 */
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Data;
using ELDETEC.Radar.eSocial.Exceptions;
using ELDETEC.Radar.eSocial.Financeiro;
using ELDETEC.Radar.eSocial.FiltrosEvento;
using ELDETEC.Radar.eSocial.Objetos;
using ELDETEC.Radar.eSocial.Objetos.Financeiro;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Xml;

namespace FPQG
{
    internal class FP2021_06_27_AlteraStatusEvento : BaseQG
    {
        protected override bool OnCorrige()
        {            
            try
            {
                // Filled in the first pass and read in the second; if every event's batch is
                // found, the list stays empty and nothing is written.
                List<string> idsEventos = new List<string>();
                RegistroeSocial[] registros = RegistroeSocialDataService.DataServiceRegistros.Busca(
                    this.empresa.Empresa, TipoIdentificacaoAmbiente.Producao, new RegistroeSocialFiltro());

                foreach (RegistroeSocial registro in registros)
                {                    
                    foreach(EventoeSocial evento in registro.Eventos)
                    {
                        // An IdLote of zero means no batch, so only events that point at a batch
                        // for which Le returns null are collected.
                        if (evento.IdLote != 0 &&
                            LoteEnvioeSocialDataService.Instance.Le(this.empresa.Empresa, TipoIdentificacaoAmbiente.Producao, evento.IdLote) == null)
                        {
                            idsEventos.Add(evento.IDEvento);
                        }
                    }
                }

                for (int i = 0; i < registros.Length; i++)
                {
                    RegistroeSocial registro = registros[i];
                    // Every collected ID is tried against every register, and GetEvento returning
                    // null skips registers that don't hold that event.
                    foreach (string idEvento in idsEventos)
                    {
                        EventoeSocial evento = registro.GetEvento(idEvento);
                        if (evento != null)
                        {
                            evento.IdLote = 0;
                            registro.SetEvento(evento);
                            // The register is saved once per fixed event, so a register holding
                            // two such events is written twice.
                            RegistroeSocialDataService.DataServiceRegistros.GravaRegistroSimplificado(
                                ref registro, TipoIdentificacaoAmbiente.Producao);
                            this.Log.GravaLogQG(string.Format("Ajustado lote do Registro eSocial: " +
                                "{0} - IDEvento: {1}.", registro.IdRegistro, evento.IDEvento));
                        }
                    }
                }
            }
            catch (WKConsistenciaException ex)
            {
                // Only consistency errors are caught and logged; the method returns false, so
                // the run counts as not done.
                this.Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }
            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2021_06_27_AlteraStatusEvento";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 48458;
        }
    }
}
