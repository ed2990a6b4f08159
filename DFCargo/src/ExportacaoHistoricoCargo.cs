/*
 * Exports Cargo records, skipping cargos that have neither activity history entries nor
 * occupational-risk entries. It also supplies three fields that are not read by plain reflection:
 * the Id, risk value lists and the activity history.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;

namespace DFCargo
{
    public class ExportacaoHistoricoCargo : WK.Importacao.ExportacaoReflection
    {
        private CargoBiz cargoBiz;
        public ExportacaoHistoricoCargo(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object PegaProximoRegistro()
        {
            Cargo registroExportado = null; 

            // Keeps pulling records until one qualifies; a null or non-Cargo result from the base
            // ends the loop and is returned as null.
            while (registroExportado == null)
            {
                registroExportado = base.PegaProximoRegistro() as Cargo;
                if (registroExportado == null)
                {
                    break;
                }
                
                var historicos = CargoBiz.LeHistoricoAtividadesCargo(registroExportado.Id);
                // A cargo is skipped only when both sources are empty; a history with items or any
                // risk item keeps it.
                if (historicos == null || historicos.Itens.Count == 0)
                    if (registroExportado.RiscosOcupacionais.Itens.Count == 0)
                        registroExportado = null;
            }

            return registroExportado;
        }

        protected override object GetValorReflection(object objeto, WK.Importacao.CampoDisponivelReflection campo)
        {
            switch (((WK.Importacao.CampoDisponivel)campo).Codigo)
            {
                case 1:
                    return ((ELDETEC.Radar.Objetos.Cargo)objeto).Id;
                case 22:
                    // Field 22 expects a risk history entry rather than a Cargo; anything else
                    // yields an empty string.
                    var vi = objeto as WK.Objetos.HistoricoValoresInt;
                    return vi != null ? (object)vi.Valores : string.Empty;
                case 3:
                    var cargo = objeto as Cargo;
                    if (cargo != null)
                    {
                        // Field 3 yields the stored history object, or an empty string when the
                        // cargo has none.
                        var histAtividade = CargoBiz.LeHistoricoAtividadesCargo(cargo.Id);
                        if (histAtividade != null) return histAtividade;
                    }

                    return string.Empty;
                default:
                    return base.GetValorReflection(objeto, campo);
            }
        }
        private CargoBiz CargoBiz { get { return cargoBiz ?? (cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual)); } }
    }
}
