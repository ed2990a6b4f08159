/*
 * Gathers the events of every production registro through the business layer and keeps those
 * generated in December 2021. It then rewrites the per-month ID files in two steps: a cache
 * control deletes each month's file, and the event data service writes each ID back. Every
 * deletion must finish before any ID is written. Any exception stops the run, logs its message and
 * returns false, so a failure partway through can leave month files deleted with only some IDs
 * rewritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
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
    /// <summary>
    /// Rebuilds the eSocial event-ID files for production events generated in December 2021: each
    /// month file is deleted, then every event's ID is written again.
    /// </summary>
    internal class FP2021_12_23_RefazArquivosIDeSocial : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                TipoIdentificacaoAmbiente ambiente = TipoIdentificacaoAmbiente.Producao;
                DateTime dataInicio = new DateTime(2021, 12, 1);
                // The bound is the last instant of the 31st, so every event generated that day
                // passes the <= test.
                DateTime dataFim = new DateTime(2021, 12, 31).AddDays(1).AddTicks(-1);
                // Only the environment is set on the filter, so registros of every date come back
                // and must be narrowed afterwards.
                RegistroeSocialFiltro filtro = new RegistroeSocialFiltro { Ambiente = ambiente };
                RegistroeSocialBiz registroBiz = new RegistroeSocialBiz();

                // SelectMany flattens the events of all registros into one list, and that same
                // list feeds both loops below.
                List<EventoeSocial> eventos =
                    registroBiz.BuscaRegistros(empresa.Empresa, filtro)
                    .SelectMany(x => x.Eventos)
                    .Where(evento => evento.DataGeracao >= dataInicio && evento.DataGeracao <= dataFim)
                    .ToList();

                // With no events in range no file is deleted, and the run counts as successful.
                if (!eventos.Any())
                {
                    this.Log.GravaLogQG("Não foram encontrados eventos gerados entre " +
                        dataInicio.ToShortDateString() + " e " + dataFim.ToShortDateString() + ".");
                    return true;
                }

                // The cache control works on evto elements under evtos, keyed by the idF and dt
                // attributes; here it is used only to delete files.
                XmlObjectCacheControl determinacoesPacote = new XmlObjectCacheAllControl(
                    new EventoeSocialDataService.IDEventoeSocialCacheAssistant(),
                    "evtos", "evto", new XmlKeyAttributeNames("idF", "dt"));
                determinacoesPacote.UtilizaProximoId = false;
                determinacoesPacote.UseFileControl = true;

                //Exclui os arquivos
                foreach (DateTime dataMes in eventos.Select(x => new DateTime(x.DataGeracao.Year, x.DataGeracao.Month, 1)).Distinct().ToList())
                {
                    // Each distinct month yields one path. For example, events generated on
                    // 2021-12-05 and 2021-12-20 both reduce to 2021-12-01, so Distinct leaves one
                    // entry and this loop runs once.
                    string caminhoArquivo = EventoeSocialDataService.Instance.LocalArquivoIDEvento(empresa.Empresa, ambiente, dataMes);
                    this.Log.GravaLogQG("Removendo arquivo: " + caminhoArquivo);
                    determinacoesPacote.Delete(caminhoArquivo);
                    this.Log.GravaLogQG("Arquivo removido com sucesso: " + caminhoArquivo);
                }

                // This must run after the deletions; otherwise the rewritten IDs would be removed
                // along with the old files.
                foreach (EventoeSocial evento in eventos)
                {
                    // The ID is rebuilt from only three fields of the event: generation date,
                    // branch and sequence.
                    IDEventoeSocial idEvento = new IDEventoeSocial
                        {
                            Data = evento.DataGeracao,
                            IdFilial = evento.IdFilial,
                            Sequencia = evento.Sequencia
                        };

                    EventoeSocialDataService.Instance.GravaIDEvento(empresa.Empresa, ambiente, idEvento);
                    this.Log.GravaLogQG(string.Format("Gravado ID: Data: {0} - Filial: {1} - Sequência: {2}", idEvento.DataHora, idEvento.IdFilial, idEvento.Sequencia));
                }
            }
            catch (Exception ex)
            {
                // Unlike the consistency-only catches elsewhere, this catch takes every exception
                // type.
                this.Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2021_12_23_RefazArquivosIDeSocial";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 48516;
        }
    }
}
