/*
 * Removes four consecutive days from the time-tracking results of employee 1419 in calculation
 * 6628 and saves the results back. It reads the list of results for that calculation and drops the
 * four days from the employee's entry. The day just before them is flagged for update with
 * DeveAtualizar, and the list is then saved together with the calculation and an empty array of
 * collector ids.
 */
using System;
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
    internal class PN2022_04_05_Remocao_de_Apuracao_Indevidas : BaseQG
    {
        private static ApuracaoDataService ApuracaoDataService { get { return ApuracaoDataService.Instance; } }
        private static CalculoDataService CalculoDataService { get { return CalculoDataService.Instance; } }

        protected override bool OnCorrige()
        {
            // The same id, 6628, is used here and for the calculation read below, so the results
            // and the calculation they are saved with belong together.
            FuncionariosApuradosList apuracoes = ApuracaoDataService.Le(this.empresa, 6628);

            FuncionarioApurado funcionarioApurado = apuracoes.FirstOrDefault(x => x.IdFuncionario == 1419);
            if (funcionarioApurado != null)
            {
                funcionarioApurado.RemoveDiaApurado(new DateTime(2022, 01, 02));
                funcionarioApurado.RemoveDiaApurado(new DateTime(2022, 01, 03));
                funcionarioApurado.RemoveDiaApurado(new DateTime(2022, 01, 04));
                funcionarioApurado.RemoveDiaApurado(new DateTime(2022, 01, 05));

                funcionarioApurado.GetDiaApurado(new DateTime(2022, 01, 01)).DeveAtualizar = true;
            }

            Calculo objCalculo = CalculoDataService.Le(this.empresa, 6628);
            // Saving requires the calculation, a non-empty list and the employee's entry; if any
            // of them is missing, the method returns false and nothing is written.
            if (objCalculo != null && apuracoes.Count > 0 && funcionarioApurado != null)
            {
                // An empty array, so no collector ids are passed to Grava.
                uint[] idsColetores = { };
                ApuracaoDataService.Grava(this.empresa, objCalculo, ref apuracoes, idsColetores);
                return true;
            }

            return false;
        }

        protected override string GetNomeQG()
        {
            return "PN2022_04_05_Remocao_de_Apuracao_Indevidas";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 48963;
        }
    }
}
