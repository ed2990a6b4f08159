/*
 * Reads employee 335. If the employee has no history entry for a fixed date and a rescisão record
 * exists, it builds a demission history entry dated on the rescisão's DataDemissao. The entry gets
 * the rescisão description and an observation that names the motive when one is found. The entry
 * is applied and the employee is saved. A WKConsistenciaException is only logged, so OnCorrige
 * returns true in every case.
 */
using System;
using System.Linq;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_08_04_AjustaEmpregado : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                var emp = FuncionarioDataService.Instance.Le(Empresa, 335, false);
                var demDate = new DateTime(2020, 6, 5);

                // A null employee makes the comparison null, not false, so the block is skipped.
                // An employee who already has the dated entry is skipped too.
                if (emp?.TemHistorico(demDate) == false)
                {
                    var rs = RescisaoDataService.Instance.Existe(Empresa, emp.Id);

                    if (rs != null)
                    {
                        // The new entry is keyed on the rescisão's own date, which can differ from
                        // the date checked above.
                        var hsDem = emp.AdicionaHistorico(rs.DataDemissao, "");
                        hsDem.DataDemissao = rs.DataDemissao;
                        hsDem.DescricaoMotivoDemissao = rs.Descricao;
                        // An observation that is already set is kept as it is. Otherwise it
                        // becomes "Demissão do " plus Funcionario.DescricaoTela, with " (motive)"
                        // added only when a motive with a non-empty description is found.
                        if (string.IsNullOrEmpty(hsDem.Observacao))
                        {
                            hsDem.Observacao = "Demissão do " + Funcionario.DescricaoTela;
                            // FirstOrDefault gives null when no motive matches CodigoMotivo. The
                            // mot?. check below then leaves the observation without a suffix.
                            var mot = MotivoRescisaoDataService.Instance.BuscaMotivosRescisao(false, new[] { rs.CodigoMotivo }).FirstOrDefault();
                            if (!string.IsNullOrEmpty(mot?.Descricao))
                            {
                                hsDem.Observacao += " (" + mot.Descricao + ")";
                            }
                        }
                        emp.AdicionaHistorico(hsDem);
                        // The entry is added and then applied before Grava, so the saved employee
                        // includes both steps.
                        emp.AplicaHistorico(hsDem);
                        FuncionarioDataService.Instance.Grava(Empresa, TipoIdentificacaoAmbiente.NaoDefinido, ref emp);
                        Log.GravaLogQG(string.Format("Empregado {0} - {1} alterado com sucesso.", emp.Codigo, emp.Nome));
                    }
                }
            }
            catch (WKConsistenciaException ex)
            {
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_08_04_AjustaEmpregado";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 17936;
        }

        public override Modulo GetModulo()
        {
            return Modulo.FolhaPonto;
        }
    }
}
