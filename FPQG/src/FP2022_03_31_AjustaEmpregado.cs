/*
 * Undoes a termination for one employee. The employee record is read, and only if it has a history
 * entry on the fixed date is that entry removed and the termination date cleared. The record is
 * then saved with the environment left as NaoDefinido. Exceptions other than
 * WKConsistenciaException are not caught.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    /// <summary>
    /// Removes the history entry of 15 June 2019 for employee 4 and clears the termination date.
    /// </summary>
    internal class FP2022_03_31_AjustaEmpregado : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var emp = FuncionarioDataService.Instance.Le(Empresa, 4, false);
                var demDate = new DateTime(2019, 6, 15);

                // A null employee or a missing entry makes this false, so nothing is saved and the
                // method returns true. After a successful run the entry is gone, so a rerun
                // changes nothing.
                if (emp?.TemHistorico(demDate) == true)
                {
                    emp.RemoveHistorico(demDate);
                    // MinValue marks the employee as not terminated; removing the entry alone
                    // leaves the date set.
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
            return "FP2022_03_31_AjustaEmpregado";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 81197;
        }

        public override Modulo GetModulo()
        {
            return Modulo.FolhaPonto;
        }
    }
}
