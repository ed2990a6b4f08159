/*
 * Aligns the start of employee 285's vacation acquisition period with the admission date, in the
 * employee record and in the stored vacation periods. The first part sets
 * InicioPeriodoAquisitivoFerias on the employee and on each history entry not marked Excluido,
 * then saves the employee. The second part moves each period's start to the admission month and
 * day of the same year and ends the period one day before the next start. Each part first checks
 * whether it is already done.
 */
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_10_25_AjustaInicioAquisicaoFerias : BaseQG
    {
        /// <summary>
        /// Inside this class, FuncionarioDataService and FeriasDataService resolve to these static
        /// properties, which return the shared Instance.
        /// </summary>
        private static FuncionarioDataService FuncionarioDataService { get { return FuncionarioDataService.Instance; } }
        private static FeriasDataService FeriasDataService { get { return FeriasDataService.Instance; } }

        protected override bool OnCorrige()
        {
            Funcionario funcionario = FuncionarioDataService.Le(this.Empresa, 285, false);

            if (funcionario != null)
            {
                FuncionarioFolhaInformacaoAdicional infoAdic = funcionario.GetInformacaoAdicional(Modulo.Ferias) as FuncionarioFolhaInformacaoAdicional;

                // Only the employee's own info is compared; when it differs, the histories are
                // updated without a check of their own.
                if (infoAdic.InicioPeriodoAquisitivoFerias != funcionario.DataAdmissao)
                {
                    infoAdic.InicioPeriodoAquisitivoFerias = funcionario.DataAdmissao;
                    foreach (HistoricoFuncionario historicos in funcionario.GetHistoricos().Where(x => !x.Excluido))
                    {
                        infoAdic = historicos.GetInformacaoAdicional(Modulo.Ferias) as FuncionarioFolhaInformacaoAdicional;
                        infoAdic.InicioPeriodoAquisitivoFerias = funcionario.DataAdmissao;
                    }
                    FuncionarioDataService.Grava(this.Empresa, TipoIdentificacaoAmbiente.Homologacao, ref funcionario);
                    this.Log.GravaLogQG("Período Férias Inicial ajustado no cadastro do empregado com sucesso.");
                }
                else
                {
                    this.Log.GravaLogQG("Período Férias Inicial já foi ajustado.");
                }

                FeriasFiltro filtro = new FeriasFiltro { AtualizarPeriodosFerias = false };
                filtro.AdicionaFuncionario(funcionario.Id);
                Ferias[] ferias = FeriasDataService.Busca(this.Empresa, TipoIdentificacaoAmbiente.Homologacao, filtro);

                // Periods are rewritten only if none of them already starts on the admission date;
                // a single match leaves every period unchanged.
                if (ferias.All(x => x.InicioAquisicao != funcionario.DataAdmissao))
                {
                    for (int i = 0; i < ferias.Length; i++)
                    {
                        Ferias periodo = ferias[i];

                        // For an admission on March 10, a period starting in year Y becomes March
                        // 10 of Y and ends on March 9 of Y+1.
                        periodo.InicioAquisicao = WK.DateTimeHelper.MontaData(periodo.InicioAquisicao.Year, funcionario.DataAdmissao.Month, funcionario.DataAdmissao.Day);
                        periodo.TerminoAquisicao = periodo.InicioAquisicao.AddYears(1).AddDays(-1);
                        FeriasDataService.Grava(this.Empresa, ref periodo);
                    }

                    this.Log.GravaLogQG("Períodos de Férias do empregado ajustadas com sucesso.");
                }
                else
                {
                    this.Log.GravaLogQG("Períodos de Férias do empregado já foram ajustadas.");
                }
            }
            else
            {
                this.Log.GravaLogQG("Empregado não encontrado.");
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_10_25_AjustaInicioAquisicaoFerias";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 39572;
        }
    }
}
