/*
 * Reads employee 11. If HistoricoInicial holds a real date, it removes the history entry at that
 * date, resets both HistoricoInicial and DataDemissao to DateTime.MinValue, and saves the
 * employee. A WKConsistenciaException is logged and returns false.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class PN2022_03_24_AjustaEmpregado : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var emp = FuncionarioDataService.Instance.Le(Empresa, 11, false);

                // A null employee lifts the comparison to null, which counts as false. An employee
                // whose HistoricoInicial is already MinValue is also skipped, so a second run
                // changes nothing.
                if (emp?.HistoricoInicial > DateTime.MinValue)
                {
                    // The entry is removed while HistoricoInicial still holds its date. Resetting
                    // it first would pass MinValue to RemoveHistorico instead.
                    emp.RemoveHistorico(emp.HistoricoInicial);
                    emp.HistoricoInicial = DateTime.MinValue;
                    emp.DataDemissao = DateTime.MinValue;
                    FuncionarioDataService.Instance.Grava(Empresa, TipoIdentificacaoAmbiente.NaoDefinido, ref emp);
                    Log.GravaLogQG(string.Format("Empregado {0} - {1} alterado com sucesso.", emp.Codigo, emp.Nome));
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
            return "PN2022_03_24_AjustaEmpregado";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 39366;
        }

        /// <summary>
        /// Returns Modulo.Pessoal, whereas the other GetModulo overrides in this set return
        /// Modulo.FolhaPonto.
        /// </summary>
        public override Modulo GetModulo()
        {
            return Modulo.Pessoal;
        }
    }
}
