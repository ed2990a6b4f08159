/*
 * Deletes from the payroll events XML file the events that EventoDataService lists more than once
 * for the company. Events are grouped by the Evento value itself, so what counts as a repeat
 * follows that type's equality. When nothing repeats, the method logs it and returns true.
 * Otherwise each repeated event's Id is deleted through an XmlObjectCacheAllControl opened on
 * DFEVT.xml in the FolhaPagamento data folder, and the success or failure of each deletion is
 * logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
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
    internal class FP2021_12_03_RemoveEventosComIDsRepetidos : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                // Each group with more than one member yields its key once, so a repeated event
                // appears in this list only a single time.
                List<Evento> listEventoRepetidos = (from x in ELDETEC.Radar.Data.EventoDataService.Instance.Busca(this.empresa)
                                                    group x by x into g
                                                    where g.Count() > 1
                                                    select g.Key).ToList();

                if (listEventoRepetidos.Count == 0)
                {
                    this.Log.GravaLogQG("Não há registros duplicados");
                    return true;
                }

                XmlObjectCacheAllControl determinacoesPacote = new XmlObjectCacheAllControl(null, "evtos", "evto", "id");
                // Versao is set before the first indexer access, which is where the file path is
                // supplied.
                determinacoesPacote.Versao = VersaoArquivo.Versao2;

                foreach (var item in listEventoRepetidos)
                {
                    // The path is rebuilt on each pass; Delete returning false is only logged and
                    // neither stops the loop nor changes the result.
                    if (determinacoesPacote[
                        string.Format("{0}DFEVT.xml", RadarInstalacao.GetDiretorioDados(Modulo.FolhaPagamento, empresa))]
                        .Delete(item.Id))
                        this.Log.GravaLogQG(string.Format("Id: {0} duplicado excluído", item.Id));
                    else
                        this.Log.GravaLogQG(string.Format("Erro ao excluir o id: {0}", item.Id));
                }
            }
            catch (WKConsistenciaException ex)
            {
                this.Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "2021_12_03_RemoveEventosComIDsRepetidos_2111-03481-2";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 75626;
        }
    }
}
