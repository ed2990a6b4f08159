/*
 * Supplies the rows for exporting cargos. It loads every cargo of the current company through
 * CargoBiz and flattens their history periods into one array, so each exported row is a
 * HistoricoCargo rather than a Cargo.
 */
using System.Collections.Generic;
using WK.Importacao;
using WK.Windows.Forms;
using WK.Maquinabit;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.LerSintegra;
using ELDETEC.Radar.DFe.Biz;

namespace DFCargo
{
    class ExportacaoCargo : ExportacaoReflection
    {
        public ExportacaoCargo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
                : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object[] BuscaRegistros()
        {
            List<HistoricoCargo> registros = new List<HistoricoCargo>();
            // The CargoBiz is disposed once the rows are gathered.
            using (CargoBiz cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual))
            {
                foreach(Cargo cargo in cargoBiz.Busca())
                {
                    registros.AddRange(cargo.Historicos.Values);
                }
            }
            return registros.ToArray();
        }
    }
}
