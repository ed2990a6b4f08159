/*
 * Excludes vacation records listed in a table of three cases. For each case it reads the record
 * with the tuple's first two values and looks for the calculation whose IdCalculo equals the third
 * value. It sets that calculation's IdFeriasColetivas to zero and then excludes the record in
 * production. A case that finds nothing is logged and skipped, so only an exception makes the
 * method return false.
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
    internal class FP2021_12_30_RemoveFeriasFuncionario : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                // Each tuple holds the two values passed to Le and the calculation id to match;
                // the first and third entries share calculation id 746.
                Tuple<uint, uint, uint>[] informacoesPeriodosFeriasExclusao = new Tuple<uint, uint, uint>[]
                {
                    Tuple.Create<uint, uint, uint>(202, 1, 746),
                    Tuple.Create<uint, uint, uint>(166, 2, 748),
                    Tuple.Create<uint, uint, uint>(208, 1, 746),
                };

                for (int i = 0; i < informacoesPeriodosFeriasExclusao.Length; i++)
                {
                    Tuple<uint, uint, uint> item = informacoesPeriodosFeriasExclusao[i];

                    Ferias objFerias = FeriasDataService.Instance.Le(this.empresa, item.Item1, item.Item2);

                    // A missing vacation or calculation moves on to the next tuple instead of
                    // ending the run.
                    if (objFerias == null)
                    {
                        this.Log.GravaLogQG("Férias não encontrada.");
                        continue;
                    }

                    CalculoFerias calFerias = objFerias.GetCalculosFerias().FirstOrDefault(x => x.IdCalculo == item.Item3);

                    if (calFerias == null)
                    {
                        this.Log.GravaLogQG("Cálculo de férias não encontrado.");
                        continue;
                    }

                    calFerias.IdFeriasColetivas = 0;

                    // Each record is excluded in its own call, so earlier exclusions are not
                    // undone here if a later tuple throws.
                    FeriasDataService.Instance.Exclui(this.empresa, TipoIdentificacaoAmbiente.Producao, new Ferias[] { objFerias }, null);
                }
            }
            catch (Exception ex)
            {
                this.Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "2021_12_30_RemoveFeriasFuncionario";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 18331;
        }
    }
}
