/*
 * Works on employee 6 in two stages. First, if the employee has no history entry for a fixed date,
 * or that entry has no demission date, it builds and applies a demission entry from the rescisão
 * record in the same way as FP2022_08_04_AjustaEmpregado. Second, for every existing employee,
 * whether or not the first stage ran, it removes the employee from each calculation, apurados
 * included, whose competence is after the demission. It also removes the employee from any
 * provision in each such calculation's competence. A WKConsistenciaException anywhere stops the
 * work and returns false.
 */
using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_08_30_LimpaMovimentacao : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                const uint idFunc = 6;
                var demDate = new DateTime(2020, 9, 11);
                var emp = FuncionarioDataService.Instance.Le(this.empresa, idFunc, false);

                if (emp != null)
                {
                    // Short-circuit evaluation means GetHistorico is only called when an entry for
                    // the date exists. A DataDemissao of DateTime.MinValue is treated as "no
                    // demission recorded".
                    if (!emp.TemHistorico(demDate) || emp.GetHistorico(demDate).DataDemissao == DateTime.MinValue)
                    {
                        var rs = RescisaoDataService.Instance.Existe(Empresa, emp.Id);

                        if (rs != null)
                        {
                            var hsDem = emp.AdicionaHistorico(rs.DataDemissao, "");
                            hsDem.DataDemissao = rs.DataDemissao;
                            hsDem.DescricaoMotivoDemissao = rs.Descricao;
                            // An observation that is already set is kept. Otherwise the default
                            // text is used, with the motive description added in parentheses when
                            // one is found.
                            if (string.IsNullOrEmpty(hsDem.Observacao))
                            {
                                hsDem.Observacao = "Demissão do " + Funcionario.DescricaoTela;
                                var mot = MotivoRescisaoDataService.Instance.BuscaMotivosRescisao(false, new[] { rs.CodigoMotivo }).FirstOrDefault();
                                if (!string.IsNullOrEmpty(mot?.Descricao))
                                {
                                    hsDem.Observacao += " (" + mot.Descricao + ")";
                                }
                            }
                            // The entry is added and applied before Grava, so the saved employee
                            // includes both.
                            emp.AdicionaHistorico(hsDem);
                            emp.AplicaHistorico(hsDem);
                            FuncionarioDataService.Instance.Grava(Empresa, TipoIdentificacaoAmbiente.NaoDefinido, ref emp);
                            Log.GravaLogQG(string.Format("Empregado {0} - {1} alterado com sucesso.", emp.Codigo, emp.Nome));
                        }
                    }

                    // This stage runs even when the history stage above did nothing, using
                    // whatever DataDemissao the employee holds at this point.
                    var filtro = new CalculoFiltro();
                    filtro.AdicionaFuncionario(idFunc);
                    // Adiciona(1) skips the demission's own competence. For example, a demission
                    // in month 9 starts the search at month 10.
                    filtro.CompetenciaCalculoInicial = new Competencia(emp.DataDemissao).Adiciona(1);
                    // Apurados calculations are included in the search as well.
                    filtro.ConsiderarApurados = true;

                    var coll = CalculoDataService.Instance.Busca(Empresa, filtro);

                    // With an empty result nothing is changed or logged.
                    if (coll.Length != 0)
                    {
                        for (int i = 0; i < coll.Length; i++)
                        {
                            var obj = coll[i];
                            // As in the other removals, the employee is taken off the in-memory
                            // calculation, its records are deleted, and the calculation is saved,
                            // in that order.
                            obj.RemoveFuncionario(idFunc);
                            FolhaFuncionarioDataService.Instance.Exclui(this.empresa, obj, new[] { idFunc }, false);
                            CalculoDataService.Instance.GravaSimplificado(this.empresa, ref obj);

                            // The provision is read for the same competence as the current
                            // calculation, so each calculation found also clears the employee from
                            // that month's provision.
                            var prov = CalculoProvisaoDataService.Instance.Le(empresa, obj.CompetenciaCalculo);

                            if (prov?.TemEmpregado(idFunc) == true)
                            {
                                // ExcluirContabilizacao is set to false before the deletion and
                                // the save, matching FP2022_07_18_LimpaMovimentacao.
                                prov.ExcluirContabilizacao = false;
                                ProvisaoDataService.Instance.Exclui(Empresa, prov.Competencia, new[] { idFunc });
                                CalculoProvisaoDataService.Instance.Grava(empresa, ref prov, new[] { idFunc }, null);
                            }

                        }

                        Log.GravaLogQG("Cálculos/Apurações/Provisões do empregado removidos com sucesso.");
                    }

                }
            }
            catch (WKConsistenciaException ex)
            {
                Log.GravaLogQG("Erro na correção dos empregados: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_08_30_LimpaMovimentacao";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 33474;
        }
    }
}
