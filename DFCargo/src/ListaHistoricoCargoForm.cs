/*
 * Lists and manages the history entries of one Cargo on top of the generic history list form. The
 * parameterized constructor hands the base the cargo's existing histories, a new HistoricoCargo
 * built from the cargo, the limits and the personnel-registry module, then titles the window.
 * Deletion is decided per entry by looking up the cargo's S1030 eSocial records.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using System.Linq;
using ELDETEC.Radar.eSocial;
using System.Windows;

namespace DFCargo
{
    public sealed class ListaHistoricoCargoForm : ListaHistoricoBaseForm<HistoricoCargo>
    {
        public override TipoHistorico TipoHistorico
        {
            get { return TipoHistorico.Cargo; }
        }

        public ListaHistoricoCargoForm()
            : base()
        {
        }

        public ListaHistoricoCargoForm(WK.Windows.Forms.ModoListaHistorico modoListaHistorico, Cargo cargo, LimitesCalculos limites)
            : base(modoListaHistorico, cargo.GetHistoricos(), new HistoricoCargo(cargo), limites, Modulo.REGISTRO_DE_PESSOAL)
        {
            // Title shows the code actually in use and the description, e.g. "Histórico de Cargos
            // - 12 - Analista".
            this.Text = String.Format("Histórico de Cargos - {0} - {1}", cargo.CodigoUtilizado, cargo.Descricao);
        }

        public override Boolean PodeExcluirHistorico(HistoricoCargo historico)
        {
            // The using block disposes the business object before either return value is handed
            // back.
            using (CargoBiz processoBiz = new CargoBiz(RadarInstance.EmpresaAtual))
            {
                // Histories already sent in an S1030 event and at or past the asynchronous-return
                // status cannot be deleted.
                if (processoBiz.BuscaRegistros<UInt16>(ELDETEC.Radar.eSocial.TipoRegistroeSocial.S1030, historico.Id).Any(x => x.Eventos.Any(y => y.IdHistorico == historico.IdHistorico
                                                                                                                              && y.Status >= ELDETEC.Radar.eSocial.Registros.StatusRegistroeSocial.AguardandoRetornoAssincrono)))
                {
                    return false;
                }
            }
            // Also reached when no S1030 records exist for the cargo, so unsent histories stay
            // deletable.
            return true;
        }
    }
}
